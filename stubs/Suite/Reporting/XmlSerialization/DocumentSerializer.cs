// Stand-in for the unavailable component suite: reads and writes report templates as XML. Each
// item's type attribute names its type (full or short name, among the document model and the
// control types registered with ReportControl.RegisterControlType), simple attributes set the
// matching properties, a child element named after a list property holds its items and one named
// after another property holds that property's object. A null or empty stream gives an empty
// document.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.XmlSerialization
{
	public static class DocumentSerializer
	{
		public static Document Read(string stream)
		{
			if (string.IsNullOrEmpty(stream))
				return new Document();
			XmlDocument xml = new XmlDocument();
			xml.LoadXml(stream);
			return ReadObject(xml.DocumentElement) as Document ?? new Document();
		}

		public static string Write(Document document)
		{
			XmlDocument xml = new XmlDocument();
			xml.AppendChild(WriteObject(xml, "root", document));
			return xml.OuterXml;
		}

		private static object ReadObject(XmlElement node)
		{
			Type type = FindType(node.GetAttribute("type"));
			if (type == null)
				return null;
			object value = type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : FormatterServices.GetUninitializedObject(type);
			foreach (XmlAttribute attribute in node.Attributes)
			{
				PropertyInfo property = type.GetProperty(attribute.Name);
				if (property != null && property.GetSetMethod() != null)
					property.SetValue(value, FromString(property.PropertyType, attribute.Value), null);
			}
			foreach (XmlNode child in node.ChildNodes)
			{
				PropertyInfo property = child is XmlElement ? type.GetProperty(child.Name) : null;
				if (property == null)
					continue;
				IList list = property.GetValue(value, null) as IList;
				if (list != null && property.GetSetMethod() == null)
				{
					foreach (XmlNode item in child.ChildNodes)
					{
						object itemValue = item is XmlElement ? ReadObject((XmlElement)item) : null;
						if (itemValue != null)
							list.Add(itemValue);
					}
				}
				else if (property.GetSetMethod() != null)
					property.SetValue(value, ReadObject((XmlElement)child), null);
			}
			return value;
		}

		private static XmlElement WriteObject(XmlDocument xml, string name, object value)
		{
			XmlElement node = xml.CreateElement(name);
			node.SetAttribute("type", value.GetType().FullName);
			foreach (PropertyInfo property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (property.GetIndexParameters().Length != 0 || property.GetGetMethod() == null)
					continue;
				object propertyValue = property.GetValue(value, null);
				IList list = propertyValue as IList;
				if (propertyValue == null || property.GetSetMethod() == null && list == null)
					continue;
				if (list != null)
				{
					if (list.Count == 0)
						continue;
					XmlElement items = xml.CreateElement(property.Name);
					foreach (object item in list)
						items.AppendChild(WriteObject(xml, "Item", item));
					node.AppendChild(items);
				}
				else if (IsSimple(property.PropertyType))
					node.SetAttribute(property.Name, ToString(propertyValue));
				else if (property.PropertyType != typeof(object))
					node.AppendChild(WriteObject(xml, property.Name, propertyValue));
			}
			return node;
		}

		private static bool IsSimple(Type type)
		{
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(Color) || type == typeof(Vector);
		}

		private static string ToString(object value)
		{
			if (value is Vector)
			{
				Vector vector = (Vector)value;
				return vector.X.ToString(CultureInfo.InvariantCulture) + ";" + vector.Y.ToString(CultureInfo.InvariantCulture);
			}
			return TypeDescriptor.GetConverter(value).ConvertToInvariantString(value);
		}

		private static object FromString(Type type, string text)
		{
			if (type == typeof(Vector))
			{
				string[] parts = text.Split(';');
				return new Vector(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
			}
			if (type == typeof(object))
				return text;
			return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
		}

		private static Type FindType(string name)
		{
			string shortName = name.Substring(name.LastIndexOf('.') + 1);
			foreach (Type type in ReportControl.RegisteredTypes)
			{
				if (type.FullName == name || type.Name == shortName)
					return type;
			}
			Assembly suite = typeof(Document).Assembly;
			Type exact = suite.GetType(name);
			if (exact != null)
				return exact;
			foreach (Type type in suite.GetTypes())
			{
				if (type.IsPublic && !type.IsAbstract && type.Name == shortName)
					return type;
			}
			return null;
		}
	}
}
