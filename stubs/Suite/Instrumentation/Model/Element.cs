// Stand-in for the unavailable component suite: an instrument element and its children.
namespace GarteTo.Instrumentation.Model
{
	public class Element
	{
		private readonly ElementCollection elements;

		public Element()
		{
			elements = new ElementCollection(this);
			Visible = true;
			Active = true;
		}

		public string Name { get; set; }

		public bool Visible { get; set; }

		public string Style { get; set; }

		public bool BreakEventsBubbling { get; set; }

		public bool RecalculateAll { get; set; }

		public bool Active { get; set; }

		public ElementCollection Elements
		{
			get { return elements; }
		}

		/// <summary>
		/// The element that holds this one; set by the collection it is added to.
		/// </summary>
		internal Element Parent { get; set; }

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

		/// <summary>
		/// Repaints the widget that shows the instrument this element belongs to.
		/// </summary>
		protected void Repaint()
		{
			Element root = this;
			while (root.Parent != null)
				root = root.Parent;
			Instrument instrument = root as Instrument;
			if (instrument != null && instrument.Host != null)
				instrument.Host.Invalidate();
		}

		/// <summary>
		/// The text a widget paints for the element.
		/// </summary>
		public override string ToString()
		{
			return Name + " (" + GetType().Name + ")";
		}
	}
}
