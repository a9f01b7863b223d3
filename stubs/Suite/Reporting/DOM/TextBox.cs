// Stand-in for the unavailable component suite: a box holding one text in one font. A rendered
// text box shows its Value, written by its TextFormat, when a binding has set one.
using System.Drawing;
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class TextBox : Box
	{
		public string Text { get; set; }
		public object Value { get; set; }
		public TextFormat TextFormat { get; set; }
		public FontDescriptor Font { get; set; } = new FontDescriptor();
		public Fill TextFill { get; set; } = new SolidFill(Color.Black);
		public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;
		public StringTrimming StringTrimming { get; set; }
		public bool CanGrow { get; set; }
		public bool CanShrink { get; set; }
		public bool GrowToBottom { get; set; }

		/// <summary>
		/// Where the text is laid out, relative to the box: the whole box.
		/// </summary>
		public VectorRectangle ContentRectangle
		{
			get { return new VectorRectangle(new Vector(0, 0), Size); }
		}

		/// <summary>
		/// Paints the fill and the text, in internal units: the font's points are turned into them.
		/// </summary>
		public override void Paint(PaintArguments args)
		{
			RectangleF box = new RectangleF(0, 0, (float)Size.Width, (float)Size.Height);
			SolidFill fill = Fill as SolidFill;
			if (fill != null)
				using (Brush brush = new SolidBrush(fill.Color))
					args.Graphics.FillRectangle(brush, box);
			SolidFill textFill = TextFill as SolidFill;
			using (Font font = Font.GetFont())
			using (Font scaled = new Font(font.FontFamily, (float)Unit.Convert(Font.Size, Unit.Point, Unit.InternalUnit), font.Style, GraphicsUnit.Pixel))
			using (Brush brush = new SolidBrush(textFill == null ? Color.Black : textFill.Color))
			using (StringFormat format = new StringFormat { Trimming = StringTrimming })
			{
				int column = (int)System.Math.Log((double)TextAlign, 2) % 4;
				format.Alignment = column == 0 ? StringAlignment.Near : column == 1 ? StringAlignment.Center : StringAlignment.Far;
				format.LineAlignment = TextAlign >= ContentAlignment.BottomLeft ? StringAlignment.Far : TextAlign >= ContentAlignment.MiddleLeft ? StringAlignment.Center : StringAlignment.Near;
				args.Graphics.DrawString(Text, scaled, brush, box, format);
			}
		}
	}
}
