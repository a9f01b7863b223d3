// Stand-in for the unavailable component suite: reads an instrumentation stream as XML. Each
// item whose type attribute names an element type (by its short name) becomes an element of
// that type, its simple attributes set the matching properties and the items under its
// Elements become its children. A null or empty stream gives an empty instrument.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;

namespace GarteTo.Instrumentation.Model.Streams
{
	public static class InstrumentationStreamReader
	{
		public static Instrument Read(string stream)
		{
			if (string.IsNullOrEmpty(stream))
				return new Instrument();
			XmlDocument document = new XmlDocument();
			document.LoadXml(stream);
			return ReadElement(document.DocumentElement) as Instrument ?? new Instrument();
		}

		private static Element ReadElement(XmlElement node)
		{
			Type type = FindType(node.GetAttribute("type"));
			if (type == null)
				return null;
			Element element = (Element)Activator.CreateInstance(type);
			foreach (XmlAttribute attribute in node.Attributes)
			{
				PropertyInfo property = type.GetProperty(attribute.Name);
				if (property != null && property.GetSetMethod() != null)
					property.SetValue(element, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(attribute.Value), null);
			}
			foreach (XmlElement item in node.SelectNodes("Elements/Item"))
			{
				Element child = ReadElement(item);
				if (child != null)
					element.Elements.Add(child);
			}
			return element;
		}

		private static Type FindType(string name)
		{
			string shortName = name.Substring(name.LastIndexOf('.') + 1);
			foreach (Type type in typeof(Element).Assembly.GetTypes())
			{
				if (type.Name == shortName && typeof(Element).IsAssignableFrom(type))
					return type;
			}
			return null;
		}
	}
}
