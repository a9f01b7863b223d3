using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts
{
	/// <summary>
	/// One gallery sample: the control type to show, a description and any extra parameters.
	/// Control stays null until set from outside or made by GetControl.
	/// </summary>
	public class SampleTag
	{
		private Type controlType;
		private string description;
		private Control control;
		private object[] parameters;

		public SampleTag(Type controlType, string description, params object[] parameters)
		{
			this.controlType = controlType;
			this.description = description;
			this.parameters = parameters;
		}

		public Type ControlType
		{
			get { return controlType; }
		}

		public string Description
		{
			get { return description; }
		}

		public Control Control
		{
			get { return control; }
			set { control = value; }
		}

		/// <summary>
		/// The sample's control, created from ControlType on the first call and kept; null for a
		/// group node.
		/// </summary>
		public Control GetControl()
		{
			if (control == null && controlType != null)
				control = (Control)Activator.CreateInstance(controlType);
			return control;
		}

		public object[] Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
	}
}
