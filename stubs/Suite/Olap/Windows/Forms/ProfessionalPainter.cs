// Stand-in for the unavailable component suite: paints a cell plainly in its style: background
// (with its gradient), lines and text.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarteTo.Olap.Windows.Forms
{
	/// <summary>
	/// Fills the background only when the style sets BackColor, draws just the bottom and right
	/// edges, gray unless set, and one unwrapped, ellipsis-trimmed text line, black unless set.
	/// </summary>
	public class ProfessionalPainter
	{
		internal void PaintCell(Graphics graphics, RectangleF bounds, string text, CellStyle style, CellBorder border,
			Font font, bool alignRight)
		{
			if (style != null && !style.BackColor.IsEmpty)
			{
				if (style.Gradient == Gradient.Vertical && !style.GradientBackColor.IsEmpty && bounds.Height > 0)
					using (Brush brush = new LinearGradientBrush(bounds, style.BackColor, style.GradientBackColor, LinearGradientMode.Vertical))
						graphics.FillRectangle(brush, bounds);
				else
					using (Brush brush = new SolidBrush(style.BackColor))
						graphics.FillRectangle(brush, bounds);
			}
			using (Pen horizontal = new Pen(border == null || border.HorizontalLineColor.IsEmpty ? Color.Gray : border.HorizontalLineColor))
			using (Pen vertical = new Pen(border == null || border.VerticalLineColor.IsEmpty ? Color.Gray : border.VerticalLineColor))
			{
				graphics.DrawLine(horizontal, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);
				graphics.DrawLine(vertical, bounds.Right, bounds.Top, bounds.Right, bounds.Bottom);
			}
			using (Brush brush = new SolidBrush(style == null || style.ForeColor.IsEmpty ? Color.Black : style.ForeColor))
			using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
			{
				format.Alignment = alignRight ? StringAlignment.Far : StringAlignment.Near;
				format.FormatFlags = StringFormatFlags.NoWrap;
				RectangleF inner = RectangleF.Inflate(bounds, -3, 0);
				graphics.DrawString(text ?? "", style != null && style.Font != null ? style.Font : font, brush, inner, format);
			}
		}
	}
}
