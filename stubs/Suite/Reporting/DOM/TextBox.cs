// Stand-in for the unavailable component suite: a box holding one text in one font.
using System.Drawing;
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class TextBox : Box
	{
		public string Text { get; set; }
		public FontDescriptor Font { get; set; } = new FontDescriptor();
		public Fill TextFill { get; set; } = new SolidFill(Color.Black);
		public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;
		public StringTrimming StringTrimming { get; set; }

		/// <summary>
		/// Where the text is laid out, relative to the box: the whole box.
		/// </summary>
		public VectorRectangle ContentRectangle
		{
			get { return new VectorRectangle(new Vector(0, 0), Size); }
		}
	}
}
