/*
 * Exports a text box as its inherited box output followed by one XAML TextBlock per laid-out line
 * of text. GDI+ measures each character's bounds on a lazily created 300-dpi graphics, with a
 * StringFormat built from the box's alignment and trimming. ExportControl then groups consecutive
 * characters that share a top coordinate into lines and removes the width of trailing whitespace.
 * Each line is written as a positioned, rotated and clipped TextBlock.
 */
#region

using System;
using System.Drawing;
using System.Text;
using System.Xml;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;

#endregion

namespace GarteTo.Reporting.Silverlight.Export
{
	public class TextBoxXamlAdapter : BoxXamlAdapter
	{
		/// <summary>
		/// Backing bitmap for tempGraphics, created together with it by GetTempGraphics.
		/// </summary>
		private Bitmap tempBmp;
		private Graphics tempGraphics;

		/// <summary>
		/// Maps the nine ContentAlignment values to a horizontal Alignment and a vertical
		/// LineAlignment; any other value keeps the StringFormat defaults. MeasureTrailingSpaces
		/// gives spaces real widths, and LineLimit drops partly visible last lines.
		/// </summary>
		private StringFormat GetStringFormat(TextBox t)
		{
			var sf = new StringFormat();
			sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.LineLimit;
			sf.Trimming = t.StringTrimming;
			switch (t.TextAlign)
			{
				case ContentAlignment.BottomCenter:
					sf.Alignment = StringAlignment.Center;
					sf.LineAlignment = StringAlignment.Far;
					break;
				case ContentAlignment.BottomLeft:
					sf.Alignment = StringAlignment.Near;
					sf.LineAlignment = StringAlignment.Far;
					break;
				case ContentAlignment.BottomRight:
					sf.Alignment = StringAlignment.Far;
					sf.LineAlignment = StringAlignment.Far;
					break;
				case ContentAlignment.MiddleCenter:
					sf.Alignment = StringAlignment.Center;
					sf.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.MiddleLeft:
					sf.Alignment = StringAlignment.Near;
					sf.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.MiddleRight:
					sf.Alignment = StringAlignment.Far;
					sf.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.TopCenter:
					sf.Alignment = StringAlignment.Center;
					sf.LineAlignment = StringAlignment.Near;
					break;
				case ContentAlignment.TopLeft:
					sf.Alignment = StringAlignment.Near;
					sf.LineAlignment = StringAlignment.Near;
					break;
				case ContentAlignment.TopRight:
					sf.Alignment = StringAlignment.Far;
					sf.LineAlignment = StringAlignment.Near;
					break;
			}
			return sf;
		}

		/// <summary>
		/// Returns one bounding rectangle for each non-newline character, in text order, measured
		/// in a layout rectangle placed at the origin. Characters are measured in chunks of 32
		/// because MeasureCharacterRanges accepts only a limited number of ranges per call.
		/// </summary>
		private VectorRectangle[] GetRectangleRange(TextBox t)
		{
			Graphics g = GetTempGraphics();

			StringFormat sf = GetStringFormat(t);

			float dy = 0f;
			// The layout height is extended only for top-aligned text, because extra height below
			// such text does not move it, whereas it would shift centered or bottom-aligned text;
			// this keeps LineLimit from dropping lines that overflow the box.
			if (sf.LineAlignment == StringAlignment.Near)
				dy = 60000f;

			PointF ptLocation = new PointF((float) t.Location.X,
				(float) (t.Page.Size.Height - t.Location.Y - t.Size.Height));
			VectorRectangle rectf = new VectorRectangle(
				new Vector(
					ptLocation.X + t.ContentRectangle.Location.X,
					ptLocation.Y + t.Size.Height - t.ContentRectangle.Location.Y - t.ContentRectangle.Size.Y),
				t.ContentRectangle.Size);

			var rectf1 = new VectorRectangle(new Vector(0, 0), rectf.Size);
			// At 90 and 270 degrees the text runs along the box's height, so width and height are
			// swapped.
			if (t.Angle == 90 || t.Angle == 270)
				rectf1 = new VectorRectangle(rectf1.Top, rectf1.Left, rectf1.Height, rectf1.Width);

			rectf1.Size += new Vector(0, dy);

			string txt = t.Text;
			int len = 0;

			var arrReg = new System.Collections.ArrayList();
			var arrCharRang = new System.Collections.ArrayList();

			while (txt.Length > 0)
			{
				string s;
				if (txt.Length > 32)
				{
					s = txt.Substring(0, 32);
					txt = txt.Substring(32);
				}
				else
				{
					s = txt;
					txt = string.Empty;
				}

				int lenghtWithoutReturns = s.Replace("\r", "").Replace("\n", "").Length;

				if (lenghtWithoutReturns > 0)
				{
					// Each range covers one character. i + len is that character's index in the
					// whole text, because the full text is measured and not the chunk; for
					// example, index 3 of the second chunk becomes 35.
					var reg = new CharacterRange[lenghtWithoutReturns];
					int j = 0;
					for (int i = 0; i < s.Length; i++)
					{
						if (s[i] != '\n' && s[i] != '\r')
						{
							reg[j++] = new CharacterRange(i + len, 1);
							arrCharRang.Add(reg[j - 1]);
						}
					}
					sf.SetMeasurableCharacterRanges(reg);

					Font f = t.Font.GetFont();
					try
					{
						// The full text is measured each time, but only this chunk's ranges are
						// reported, so results are appended in character order.
						var regs = GetTempGraphics().MeasureCharacterRanges(t.Text, f, (RectangleF) rectf1, sf);
						arrReg.AddRange(regs);
					}
					finally
					{
						if (f != null)
						{
							f.Dispose();
						}
					}

					len += 32;
				}
			}

			var res = new VectorRectangle[arrReg.Count];
			for (int i = 0; i < arrReg.Count; i++)
				res[i] = (VectorRectangle) ((Region) arrReg[i]).GetBounds(GetTempGraphics());

			return res;
		}

		/// <summary>
		/// Creates the measuring surface on the first call: a 100x100 bitmap at 300 dpi with
		/// PageUnit Document, so one unit is 1/300 inch, and grid-fitted ClearType hinting.
		/// </summary>
		private Graphics GetTempGraphics()
		{
			if (tempGraphics == null)
			{
				tempBmp = new Bitmap(100, 100);
				tempBmp.SetResolution(300, 300);
				tempGraphics = Graphics.FromImage(tempBmp);
				tempGraphics.PageUnit = GraphicsUnit.Document;
				tempGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			}

			return tempGraphics;
		}

		/// <summary>
		/// Writes one TextBlock for a line whose bounds are relative to the text box; returns null
		/// without writing anything when the text or the bounds are empty.
		/// </summary>
		private XmlElement WriteText(XmlElement pageTag, XamlExportFilter exportFilter, String text,
			VectorRectangle bounds, TextBox textBox, IXamlContext xamlContext)
		{
			if (String.IsNullOrEmpty(text) || bounds.IsEmpty)
			{
				return null;
			}

			// The canvas position is the box location plus the line offset, remapped for rotation.
			// Example at 90 degrees: box X=100, width 50 and line offset (4, 10) give left 140 and
			// top Y+4.
			double left = textBox.Location.X + bounds.Location.X;
			double top = textBox.Location.Y + bounds.Location.Y;
			if (textBox.Angle == 90)
			{
				left = textBox.Location.X + textBox.Size.Width - bounds.Location.Y;
				top = textBox.Location.Y + bounds.Location.X;
			}
			else if (textBox.Angle == 180)
			{
				left = textBox.Location.X + textBox.Size.Width - bounds.Location.X;
				top = textBox.Location.Y + textBox.Size.Height - bounds.Location.Y;
			}
			else if (textBox.Angle == 270)
			{
				left = textBox.Location.X + bounds.Location.Y;
				top = textBox.Location.Y + textBox.Size.Height - bounds.Location.X;
			}

			String width = XamlBuilder.ConvertInternalUnitToPixel(bounds.Width);
			String height = XamlBuilder.ConvertInternalUnitToPixel(bounds.Height);

			// The clip rectangle is offset by minus the line position so that it covers the whole
			// text box in the TextBlock's coordinates; width and height swap at 90 and 270
			// degrees.
			var clipCoordinatesFormat = new StringBuilder();
			clipCoordinatesFormat.Append(XamlBuilder.ConvertInternalUnitToPixel(-bounds.Location.X));
			clipCoordinatesFormat.Append(" ");
			clipCoordinatesFormat.Append(XamlBuilder.ConvertInternalUnitToPixel(-bounds.Location.Y));
			clipCoordinatesFormat.Append(" ");

			if (textBox.Angle % 180 == 0)
			{
				clipCoordinatesFormat.Append(XamlBuilder.ConvertInternalUnitToPixel(textBox.Size.Width));
				clipCoordinatesFormat.Append(" ");
				clipCoordinatesFormat.Append(XamlBuilder.ConvertInternalUnitToPixel(textBox.Size.Height));
			}
			else
			{
				clipCoordinatesFormat.Append(XamlBuilder.ConvertInternalUnitToPixel(textBox.Size.Height));
				clipCoordinatesFormat.Append(" ");
				clipCoordinatesFormat.Append(XamlBuilder.ConvertInternalUnitToPixel(textBox.Size.Width));
			}

			XmlElement textTag = XamlBuilder.CreateChildElement(pageTag, ElementName.TextBlock);
			XamlBuilder.WriteHyperLink(textTag, exportFilter, textBox);

			if (!String.IsNullOrEmpty(textBox.ToolTip))
			{
				textTag.SetAttribute(AttributeName.ToolTipServiceToolTip, textBox.ToolTip);
			}
			textTag.SetAttribute(AttributeName.Text, text);
			textTag.SetAttribute(AttributeName.CanvasLeft, XamlBuilder.ConvertInternalUnitToPixel(left));
			textTag.SetAttribute(AttributeName.CanvasTop, XamlBuilder.ConvertInternalUnitToPixel(top));
			textTag.SetAttribute(AttributeName.Width, width);
			textTag.SetAttribute(AttributeName.Height, height);

			XamlBuilder.WriteFont(textTag, textBox.Font, xamlContext);

			double dy = Unit.Convert(
				bounds.Y,
				Unit.InternalUnit, Unit.Pixel);

			double dx = Unit.Convert(
				bounds.X,
				Unit.InternalUnit, Unit.Pixel);

			XamlBuilder.WriteFill(textTag, textBox.Location, textBox.Size,
				textBox.TextFill, AttributeName.Foreground, dx, dy);
			XamlBuilder.Rotate(textTag, textBox.Angle, 0, 0);

			XmlElement textClip = XamlBuilder.CreateChildElement(textTag,
				string.Format("{0}.{1}", ElementName.TextBlock, ElementName.Clip));
			XmlElement rectangleGeometry = XamlBuilder.CreateChildElement(textClip, ElementName.RectangleGeometry);
			rectangleGeometry.SetAttribute(AttributeName.Rect, clipCoordinatesFormat.ToString());
			return textTag;
		}

		/// <summary>
		/// Removes the width of trailing whitespace from a line's bounds. Walking back from the end
		/// of sb, it unions charBounds from index end-1 downward while the characters are
		/// whitespace. Example: for "ab  " with end 4, it unions charBounds[3] and charBounds[2].
		/// </summary>
		private VectorRectangle TrimEnd(VectorRectangle bounds, StringBuilder sb, VectorRectangle[] charBounds, int end)
		{
			int i = 0;
			VectorRectangle r = VectorRectangle.Empty;
			for (int j = 0; j < sb.Length; j++)
			{
				if (!Char.IsWhiteSpace(sb[sb.Length - i - 1]))
					break;

				++i;

				if (r.IsEmpty)
					r = charBounds[end - i];
				else
					r |= charBounds[end - i];
			}

			return new VectorRectangle(bounds.X, bounds.Y, bounds.Width - r.Width, bounds.Height);
		}

		/// <summary>
		/// The box is written through the base adapter first, then the text lines. Newlines are
		/// removed so that s[i] matches bounds[i], one rectangle per remaining character. Returns
		/// the last TextBlock written, or null if none is written.
		/// </summary>
		public override XmlElement ExportControl(XmlElement pageTag, ReportControl reportControl, IXamlContext context)
		{
			base.ExportControl(pageTag, reportControl, context);
			var textBox = (TextBox) reportControl;
			XmlElement textTag = null;

			if (!String.IsNullOrEmpty(textBox.Text))
			{
				string s = textBox.Text.Replace("\r", "").Replace("\n", "");

				VectorRectangle[] bounds = GetRectangleRange(textBox);

				if (bounds.Length > 0)
				{
					var sb = new StringBuilder(s[0].ToString());
					VectorRectangle rr = bounds[0];
					for (int i = 1; i < bounds.Length; i++)
					{
						// A character whose top differs from the current line's top starts a new
						// line; otherwise its rectangle joins the line's union.
						if (rr.Y != bounds[i].Y)
						{
							// i is one past the current line's last character, so TrimEnd reads
							// that line's own rectangles.
							rr = TrimEnd(rr, sb, bounds, i);
							// Measured bounds are relative to the content rectangle, so its offset
							// is added to make them relative to the text box.
							rr.Location += textBox.ContentRectangle.Location;
							textTag = WriteText(pageTag, ExportFilter, sb.ToString(), rr, textBox, context);
							sb = new StringBuilder(s[i].ToString());
							rr = bounds[i];
						}
						else
						{
							rr |= bounds[i];
							sb.Append(s[i]);
						}
					}

					// Writes the last line, which the loop never closes; sb holds at least one
					// character here.
					if (sb.Length > 0)
					{
						rr = TrimEnd(rr, sb, bounds, bounds.Length);
						rr.Location += textBox.ContentRectangle.Location;
						textTag = WriteText(pageTag, ExportFilter, sb.ToString(), rr, textBox, context);
					}
				}
			}

			return textTag;
		}
	}
}
