// Stand-in for the unavailable component suite: a property tab whose properties come from
// GetPropertiesCore.
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace GarteTo.Framework.Model.Design
{
	public abstract class UndoPropertyTab : PropertyTab
	{
		public abstract PropertyDescriptorCollection GetPropertiesCore(object component, Attribute[] attributes, ITypeDescriptorContext context);

		public override PropertyDescriptorCollection GetProperties(object component, Attribute[] attributes)
		{
			return GetPropertiesCore(component, attributes, null);
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object component, Attribute[] attributes)
		{
			return GetPropertiesCore(component, attributes, context);
		}
	}
}
