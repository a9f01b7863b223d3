using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.Design;

namespace SamplesCenter.Common
{
	/// <summary>
	/// Property tab that offers each property through FilterProperty and shows those left included.
	/// </summary>
	public class SpecificPropertyTab : PropertyTab
	{
		public event FilterPropertyEventHandler FilterProperty;

		public override string TabName
		{
			get { return "Properties"; }
		}

		/// <summary>
		/// The grid refuses a tab without a bitmap; a blank one serves.
		/// </summary>
		public override Bitmap Bitmap
		{
			get { return new Bitmap(16, 16); }
		}

		public override PropertyDescriptorCollection GetProperties(object component, Attribute[] attributes)
		{
			PropertyDescriptorCollection result = new PropertyDescriptorCollection(null);
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(component, attributes))
			{
				FilterPropertyEvantArgs e = new FilterPropertyEvantArgs(property);
				if (FilterProperty != null)
					FilterProperty(this, e);
				if (e.Include)
					result.Add(property);
			}
			return result;
		}
	}
}
