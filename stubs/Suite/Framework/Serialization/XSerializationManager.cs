// Stand-in for the unavailable component suite: copies an object graph.
using System;
using System.Collections;
using System.Reflection;

namespace GarteTo.Framework.Serialization
{
	public static class XSerializationManager
	{
		/// <summary>
		/// A deep copy: a new object of the same type whose public settable properties hold copies
		/// of the source's values and whose read-only lists hold copies of its items.
		/// </summary>
		public static object Clone(object source)
		{
			if (source == null || source is string || source.GetType().IsValueType)
				return source;
			// An object that copies itself (a font) gives its own copy.
			if (source is ICloneable)
				return ((ICloneable)source).Clone();
			Type type = source.GetType();
			object copy = Activator.CreateInstance(type, true);
			foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (property.GetIndexParameters().Length != 0 || property.GetGetMethod() == null)
					continue;
				object value = property.GetValue(source, null);
				if (property.GetSetMethod() != null)
					property.SetValue(copy, Clone(value), null);
				else if (value is IList)
				{
					IList items = (IList)property.GetValue(copy, null);
					foreach (object item in (IList)value)
						items.Add(Clone(item));
				}
			}
			return copy;
		}
	}
}
