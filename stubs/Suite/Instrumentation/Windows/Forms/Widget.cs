// Stand-in for the unavailable component suite: a control showing an instrument. It paints a
// frame and the instrument's visible elements, one line each with its name and value (scale
// labels then write their texts below, in their font and colour), and repaints when an element
// changes.
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Streams;

namespace GarteTo.Instrumentation.Windows.Forms
{
	public class Widget : Control
	{
		private Instrument instrument = new Instrument();
		private string instrumentationStream;

		public Widget()
		{
			ZoomScale = 1;
			ResizeRedraw = true;
			DoubleBuffered = true;
			instrument.Host = this;
		}

		/// <summary>
		/// The instrument as XML; setting it reads the instrument at once.
		/// </summary>
		public string InstrumentationStream
		{
			get { return instrumentationStream; }
			set
			{
				instrumentationStream = value;
				Instrument = InstrumentationStreamReader.Read(value);
			}
		}

		public double ZoomScale { get; set; }

		public Instrument Instrument
		{
			get { return instrument; }
			set
			{
				instrument.Host = null;
				instrument = value;
				instrument.Host = this;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
			float y = 4;
			PaintElement(e.Graphics, instrument, 4, ref y);
		}

		private void PaintElement(Graphics graphics, Element element, float x, ref float y)
		{
			if (!element.Visible)
				return;
			graphics.DrawString(element.ToString(), Font, SystemBrushes.ControlText, x, y);
			y += Font.Height;
			ScaleLabels labels = element as ScaleLabels;
			if (labels != null)
			{
				string texts = string.Join("  ", labels.Texts());
				SizeF size = graphics.MeasureString(texts, labels.Font, (int)(Width - x - 16));
				using (Brush brush = new SolidBrush(labels.Color))
					graphics.DrawString(texts, labels.Font, brush, new RectangleF(x + 12, y, size.Width, size.Height));
				y += size.Height;
			}
			foreach (Element child in element.Elements)
				PaintElement(graphics, child, x + 12, ref y);
		}
	}
}
