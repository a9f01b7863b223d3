/*
 * Per-node record: the sample's control type, its description, and its control, which stays null
 * until the node is first selected.
 */
using System;
using System.Windows.Forms;

namespace GarteTo.Examples.Olap
{
	class SampleTag
	{
		public Type ControlType;
		public Control Control;
		public string Description;

		public SampleTag(Type controlType, string description)
		{
			ControlType = controlType;
			Description = description;
		}
	}
}
