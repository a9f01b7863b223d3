// Stand-in for the unavailable component suite: an instrument element and its children
// (skeleton; the instrumentation work fills it).
using System.Collections.Generic;

namespace GarteTo.Instrumentation.Model
{
	public class Element
	{
		private readonly List<Element> elements = new List<Element>();

		public string Name { get; set; }

		public List<Element> Elements
		{
			get { return elements; }
		}

		/// <summary>
		/// This element or the first of its descendants with the name; null when none has it.
		/// </summary>
		public Element GetByName(string name)
		{
			if (Name == name)
				return this;
			foreach (Element element in elements)
			{
				Element found = element.GetByName(name);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
