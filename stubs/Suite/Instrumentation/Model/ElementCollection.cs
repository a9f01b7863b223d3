// Stand-in for the unavailable component suite: the children of an element.
using System.Collections.ObjectModel;

namespace GarteTo.Instrumentation.Model
{
	public class ElementCollection : Collection<Element>
	{
		private readonly Element owner;

		public ElementCollection(Element owner)
		{
			this.owner = owner;
		}

		protected override void InsertItem(int index, Element item)
		{
			item.Parent = owner;
			base.InsertItem(index, item);
		}
	}
}
