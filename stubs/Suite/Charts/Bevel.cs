// Stand-in for the unavailable component suite: the frame drawn around a chart.
using System.ComponentModel;
using System.Drawing;

namespace GarteTo.Charts
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Bevel
	{
		internal Chart Owner;
		private double width = 2;
		private Color color = Color.Gray;

		[Category("Appearance")]
		public double Width
		{
			get { return width; }
			set { width = value; Changed(); }
		}

		[Category("Appearance")]
		public Color Color
		{
			get { return color; }
			set { color = value; Changed(); }
		}

		[Category("Appearance")]
		public bool IsImmutable { get; set; }

		private void Changed()
		{
			if (Owner != null)
				Owner.RaiseChanged();
		}

		public override string ToString()
		{
			return Width.ToString() + "; " + Color.Name;
		}
	}
}
