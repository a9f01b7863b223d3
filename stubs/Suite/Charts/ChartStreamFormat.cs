// Stand-in for the unavailable component suite: reads and writes a chart stream as XML. An Item
// whose type's short name is a chart type becomes that element (and goes into the list its
// container names), a child named as an object property fills it, and attributes set simple
// properties; whatever else the stream holds is passed through to its children. A stream whose
// root is no chart is refused with an XmlException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace GarteTo.Charts
{
	internal static class ChartStreamFormat
	{
		private static readonly Dictionary<string, Type> types = typeof(Chart).Assembly.GetTypes()
			.Where(t => t.IsPublic && t.Namespace == typeof(Chart).Namespace && t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
			.ToDictionary(t => t.Name);

		public static Chart Read(string stream)
		{
			Chart chart = new Chart();
			if (!string.IsNullOrEmpty(stream))
			{
				XmlDocument document = new XmlDocument();
				document.LoadXml(stream);
				if (Lookup(document.DocumentElement.GetAttribute("type")) != typeof(Chart))
					throw new XmlException("The stream holds no chart.");
				ReadInto(document.DocumentElement, chart);
			}
			chart.Attach();
			return chart;
		}

		public static string Write(Chart chart)
		{
			XmlDocument document = new XmlDocument();
			document.AppendChild(Write(document, "root", chart));
			return document.OuterXml;
		}

		private static Type Lookup(string type)
		{
			Type result;
			types.TryGetValue(type.Substring(type.LastIndexOf('.') + 1), out result);
			return result;
		}

		private static bool IsSimple(Type type)
		{
			return type == typeof(string) || type.IsPrimitive || type.IsEnum || type == typeof(Color) || type == typeof(SmartValue) || type == typeof(object);
		}

		private static void ReadInto(XmlElement node, object target)
		{
			foreach (XmlAttribute attribute in node.Attributes)
			{
				PropertyInfo property = target.GetType().GetProperty(attribute.Name);
				if (property == null || property.GetSetMethod() == null || !IsSimple(property.PropertyType))
					continue;
				try
				{
					property.SetValue(target, FromText(property.PropertyType, attribute.Value), null);
				}
				catch (Exception)
				{
					// A value of another vocabulary (e.g. Direction="Y") leaves the property as it is.
				}
			}
			ReadChildren(node, target);
		}

		private static void ReadChildren(XmlElement node, object target)
		{
			foreach (XmlElement child in node.ChildNodes.OfType<XmlElement>())
			{
				Type type = Lookup(child.GetAttribute("type"));
				PropertyInfo property = target.GetType().GetProperty(child.Name);
				if (child.Name == "Item" && type != null)
				{
					object item = Activator.CreateInstance(type);
					ReadInto(child, item);
					PropertyInfo list = target.GetType().GetProperty(node.Name);
					if (list != null && list.GetValue(target, null) is IList)
						((IList)list.GetValue(target, null)).Add(item);
				}
				else if (type != null && property != null && property.PropertyType.IsAssignableFrom(type) && property.GetSetMethod() != null)
				{
					object value = Activator.CreateInstance(type);
					ReadInto(child, value);
					property.SetValue(target, value, null);
				}
				else
					ReadChildren(child, target);
			}
		}

		private static XmlElement Write(XmlDocument document, string tag, object value)
		{
			XmlElement node = document.CreateElement(tag);
			node.SetAttribute("type", value.GetType().FullName);
			foreach (PropertyInfo property in value.GetType().GetProperties())
			{
				object propertyValue = property.GetIndexParameters().Length == 0 ? property.GetValue(value, null) : null;
				if (propertyValue == null)
					continue;
				if (property.GetSetMethod() != null && IsSimple(property.PropertyType))
					node.SetAttribute(property.Name, ToText(propertyValue));
				else if (property.GetSetMethod() != null && Lookup(property.PropertyType.Name) == property.PropertyType)
					node.AppendChild(Write(document, property.Name, propertyValue));
				else if (propertyValue is IList && !(propertyValue is Array))
				{
					XmlElement list = document.CreateElement(property.Name);
					foreach (object item in (IList)propertyValue)
						if (Lookup(item.GetType().Name) == item.GetType())
							list.AppendChild(Write(document, "Item", item));
					if (list.HasChildNodes)
						node.AppendChild(list);
				}
			}
			return node;
		}

		private static object FromText(Type type, string text)
		{
			if (type == typeof(SmartValue))
				return SmartValue.Parse(text);
			if (type == typeof(object))
				return text;
			return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
		}

		private static string ToText(object value)
		{
			if (value is SmartValue)
				return value.ToString();
			return TypeDescriptor.GetConverter(value.GetType()).ConvertToInvariantString(value);
		}
	}
}
