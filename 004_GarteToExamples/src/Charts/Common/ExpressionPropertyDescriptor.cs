using System;
using System.ComponentModel;

namespace GarteTo.Examples.Charts.Common
{
	/// <summary>
	/// Shows a calculable property as the text of its expression: reading gives the property's
	/// value as text, writing sets the value the text stands for.
	/// </summary>
	class ExpressionPropertyDescriptor : PropertyDescriptor
	{
		private readonly PropertyDescriptor property;

		public ExpressionPropertyDescriptor(PropertyDescriptor property)
			: base(property)
		{
			this.property = property;
		}

		public override Type ComponentType
		{
			get { return property.ComponentType; }
		}

		public override bool IsReadOnly
		{
			get { return property.IsReadOnly; }
		}

		public override Type PropertyType
		{
			get { return typeof(string); }
		}

		public override bool CanResetValue(object component)
		{
			return property.CanResetValue(component);
		}

		public override object GetValue(object component)
		{
			return property.Converter.ConvertToInvariantString(property.GetValue(component));
		}

		public override void ResetValue(object component)
		{
			property.ResetValue(component);
		}

		public override void SetValue(object component, object value)
		{
			property.SetValue(component, property.Converter.ConvertFromInvariantString((string)value));
		}

		public override bool ShouldSerializeValue(object component)
		{
			return property.ShouldSerializeValue(component);
		}
	}
}
