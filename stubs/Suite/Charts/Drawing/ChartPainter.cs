// Stand-in for the unavailable component suite: paints a plain picture of a chart: its bevel,
// titles, legend, axes with their ticks, and each series' points with their value labels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Charts.Drawing
{
	internal static class ChartPainter
	{
		private static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };

		public static void Paint(Graphics g, Rectangle bounds, Chart chart, Font font)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.FillRectangle(Brushes.White, bounds);
			int bevel = chart.Bevel == null ? 0 : (int)Math.Max(0, Math.Min(chart.Bevel.Width, 50));
			if (bevel > 0)
				using (Pen pen = new Pen(chart.Bevel.Color, bevel))
					g.DrawRectangle(pen, bounds.X + bevel / 2, bounds.Y + bevel / 2, bounds.Width - bevel, bounds.Height - bevel);
			Rectangle area = Rectangle.Inflate(bounds, -bevel - 4, -bevel - 4);
			List<Element> elements = chart.GetAllElements().ToList();
			foreach (Title title in elements.OfType<Title>())
				DrawTitle(g, ref area, title, font);
			List<Series> series = elements.OfType<Series>().ToList();
			Legend legend = elements.OfType<Legend>().FirstOrDefault();
			List<KeyValuePair<string, Color>> items = null;
			Rectangle legendBox = Rectangle.Empty;
			Size item = Size.Empty;
			if (legend != null)
			{
				items = LegendItems(series);
				item = new Size(items.Select(i => (int)g.MeasureString(i.Key, font).Width).DefaultIfEmpty(0).Max() + 24, font.Height + 4);
				int columns = Math.Max(1, Math.Min(legend.ColumnsCount, Math.Max(1, items.Count)));
				Size size = new Size(columns * item.Width + 8, (items.Count + columns - 1) / columns * item.Height + 8);
				legendBox = Dock(ref area, size, legend.DockingType, legend.DockingStyle == DockingStyle.Outside);
				legendBox = new Rectangle(legendBox.X + (legendBox.Width - size.Width) / 2, legendBox.Y + (legendBox.Height - size.Height) / 2, size.Width, size.Height);
			}
			DrawPlot(g, Rectangle.Inflate(area, -30, -20), elements, series, font);
			if (legend != null)
				DrawLegend(g, legendBox, items, item, Math.Max(1, legend.ColumnsCount), font);
		}

		/// <summary>
		/// Takes the room of the docked element from the area (when outside) and gives its strip.
		/// </summary>
		private static Rectangle Dock(ref Rectangle area, Size size, DockingType docking, bool outside)
		{
			Rectangle strip;
			switch (docking)
			{
				case DockingType.Top:
					strip = new Rectangle(area.X, area.Y, area.Width, size.Height);
					if (outside)
						area = new Rectangle(area.X, area.Y + size.Height, area.Width, area.Height - size.Height);
					break;
				case DockingType.Bottom:
					strip = new Rectangle(area.X, area.Bottom - size.Height, area.Width, size.Height);
					if (outside)
						area.Height -= size.Height;
					break;
				case DockingType.Left:
					strip = new Rectangle(area.X, area.Y, size.Width, area.Height);
					if (outside)
						area = new Rectangle(area.X + size.Width, area.Y, area.Width - size.Width, area.Height);
					break;
				default:
					strip = new Rectangle(area.Right - size.Width, area.Y, size.Width, docking == DockingType.Triple ? size.Height : area.Height);
					if (outside)
						area.Width -= size.Width;
					break;
			}
			return strip;
		}

		private static void DrawTitle(Graphics g, ref Rectangle area, Title title, Font font)
		{
			using (Font big = new Font(font.FontFamily, font.Size * 1.5f, FontStyle.Bold))
			{
				SizeF text = g.MeasureString(title.Text, big);
				double angle = title.TextAngle * Math.PI / 180;
				Size box = new Size((int)(Math.Abs(text.Width * Math.Cos(angle)) + Math.Abs(text.Height * Math.Sin(angle))) + 8,
					(int)(Math.Abs(text.Width * Math.Sin(angle)) + Math.Abs(text.Height * Math.Cos(angle))) + 8);
				Rectangle strip = Dock(ref area, box, title.DockingType, true);
				float along = title.Alignment == StringAlignment.Near ? 0 : title.Alignment == StringAlignment.Center ? 0.5f : 1;
				bool horizontal = title.DockingType == DockingType.Top || title.DockingType == DockingType.Bottom;
				PointF center = horizontal
					? new PointF(strip.X + box.Width / 2f + along * (strip.Width - box.Width), strip.Y + strip.Height / 2f)
					: new PointF(strip.X + strip.Width / 2f, strip.Y + box.Height / 2f + along * (strip.Height - box.Height));
				DrawText(g, title.Text, big, Brushes.Black, center, title.TextAngle);
			}
		}

		private static void DrawText(Graphics g, string text, Font font, Brush brush, PointF center, double angle)
		{
			SizeF size = g.MeasureString(text, font);
			GraphicsState state = g.Save();
			g.TranslateTransform(center.X, center.Y);
			g.RotateTransform(-(float)angle);
			g.DrawString(text, font, brush, -size.Width / 2, -size.Height / 2);
			g.Restore(state);
		}

		/// <summary>
		/// A series shows its name, or a name a part; with values shown, an item per value.
		/// </summary>
		private static List<KeyValuePair<string, Color>> LegendItems(List<Series> series)
		{
			List<KeyValuePair<string, Color>> items = new List<KeyValuePair<string, Color>>();
			for (int i = 0; i < series.Count; i++)
			{
				Color color = palette[i % palette.Length];
				SeriesValue[] points = series[i].Points;
				if (series[i].DisplayingInLegendType != DisplayingInLegendType.NameOnly)
					items.AddRange(points.Select(v => new KeyValuePair<string, Color>(
						series[i].DisplayingInLegendType == DisplayingInLegendType.Values ? Number(v.Value) : Text(v.Argument) + ": " + Number(v.Value), color)));
				else if (!string.IsNullOrEmpty(series[i].SeriesSplitter))
					items.AddRange(points.Select(v => v.Series).Distinct().Select((part, n) => new KeyValuePair<string, Color>(part, palette[(i + n) % palette.Length])));
				else
					items.Add(new KeyValuePair<string, Color>(series[i].LegendText, color));
			}
			return items;
		}

		private static void DrawLegend(Graphics g, Rectangle box, List<KeyValuePair<string, Color>> items, Size item, int columns, Font font)
		{
			g.FillRectangle(Brushes.WhiteSmoke, box);
			g.DrawRectangle(Pens.DimGray, box);
			for (int i = 0; i < items.Count; i++)
			{
				int x = box.X + 4 + i % columns * item.Width, y = box.Y + 4 + i / columns * item.Height;
				using (Brush badge = new SolidBrush(items[i].Value))
					g.FillRectangle(badge, x, y + 3, 14, item.Height - 8);
				g.DrawString(items[i].Key, font, Brushes.Black, x + 18, y);
			}
		}

		private static void DrawPlot(Graphics g, Rectangle plot, List<Element> elements, List<Series> series, Font font)
		{
			if (plot.Width <= 0 || plot.Height <= 0)
				return;
			g.DrawRectangle(Pens.Gainsboro, plot);
			List<Axis> axes = elements.OfType<Axis>().ToList();
			Axis argumentAxis = axes.FirstOrDefault(), valueAxis = axes.Skip(1).FirstOrDefault();
			SeriesValue[][] points = series.Select(s => s.Points).ToArray();
			List<SeriesValue> all = points.SelectMany(p => p).ToList();
			double ignored;
			bool numeric = all.All(v => double.TryParse(Text(v.Argument), NumberStyles.Float, CultureInfo.InvariantCulture, out ignored));
			List<string> names = numeric ? null : all.Select(v => Text(v.Argument)).Distinct().ToList();
			Func<object, double> argument = a => numeric ? double.Parse(Text(a), CultureInfo.InvariantCulture) : names.IndexOf(Text(a)) + 0.5;
			double amin = numeric ? all.Select(v => argument(v.Argument)).DefaultIfEmpty(0).Min() : 0;
			double amax = numeric ? all.Select(v => argument(v.Argument)).DefaultIfEmpty(1).Max() : names.Count;
			double vmin = Math.Min(0, all.Select(v => v.Value).DefaultIfEmpty(0).Min());
			double vmax = Math.Max(0, all.Select(v => v.Value).DefaultIfEmpty(1).Max());
			if (amax <= amin)
				amax = amin + 1;
			if (vmax <= vmin)
				vmax = vmin + 1;
			bool horizontal = argumentAxis == null || argumentAxis.Direction == AxisDirection.ToRight;
			Func<double, double, PointF> map = (a, v) =>
			{
				double fa = (a - amin) / (amax - amin), fv = (v - vmin) / (vmax - vmin);
				if (argumentAxis != null && argumentAxis.Reverse)
					fa = 1 - fa;
				if (valueAxis != null && valueAxis.Reverse)
					fv = 1 - fv;
				return horizontal
					? new PointF((float)(plot.X + fa * plot.Width), (float)(plot.Bottom - fv * plot.Height))
					: new PointF((float)(plot.X + fv * plot.Width), (float)(plot.Bottom - fa * plot.Height));
			};
			double crossValue = argumentAxis == null ? vmin : Math.Max(vmin, Math.Min(vmax, argumentAxis.CrossValue.Value));
			double crossArgument = valueAxis == null || !numeric ? amin : Math.Max(amin, Math.Min(amax, valueAxis.CrossValue.Value));
			if (argumentAxis != null)
				DrawAxis(g, argumentAxis, amin, amax, a => map(a, crossValue), font);
			if (valueAxis != null)
				DrawAxis(g, valueAxis, vmin, vmax, v => map(crossArgument, v), font);
			if (names != null)
				for (int i = 0; i < names.Count; i++)
					DrawText(g, names[i], font, Brushes.Black, Offset(map(i + 0.5, crossValue), Normal(map(amin, 0), map(amax, 0)), font.Height), 0);
			for (int i = 0; i < series.Count; i++)
			{
				PointF[] at = points[i].Select(v => map(argument(v.Argument), v.Value)).ToArray();
				using (Pen pen = new Pen(palette[i % palette.Length], 2))
				using (Brush brush = new SolidBrush(pen.Color))
				{
					if (at.Length > 1)
						g.DrawLines(pen, at);
					foreach (PointF p in at)
						g.FillRectangle(brush, p.X - 3, p.Y - 3, 6, 6);
				}
				foreach (ValueLabels labels in series[i].Elements.OfType<ValueLabels>())
					for (int j = 0; j < at.Length; j++)
					{
						float shift = labels.Position == LabelsPosition.Center ? 0 : (float)(labels.Position == LabelsPosition.Bottom ? labels.Distance : -labels.Distance);
						DrawText(g, labels.GetText(points[i][j]), font, Brushes.Black, new PointF(at[j].X, at[j].Y + shift), labels.Angle);
					}
			}
		}

		/// <summary>
		/// The axis line, and its ticks: one each Step from the start of the range, labelled, with
		/// SubDivisions - 1 shorter ones between.
		/// </summary>
		private static void DrawAxis(Graphics g, Axis axis, double min, double max, Func<double, PointF> at, Font font)
		{
			g.DrawLine(Pens.Black, at(min), at(max));
			PointF normal = Normal(at(min), at(max));
			foreach (Ticks ticks in axis.Elements.OfType<Ticks>())
			{
				double step = ticks.Step.Value;
				if (step <= 0 || (max - min) / step > 500)
					continue;
				for (double x = Math.Ceiling(min / step) * step; x <= max + step * 1e-9; x += step)
				{
					DrawTick(g, at(x), normal, ticks.Length / 2);
					DrawText(g, Number(x), font, Brushes.Black, Offset(at(x), normal, (float)(ticks.Length / 2) + font.Height), 0);
					for (int k = 1; k < ticks.SubDivisions && x + k * step / ticks.SubDivisions <= max; k++)
						DrawTick(g, at(x + k * step / ticks.SubDivisions), normal, ticks.SubLength / 2);
				}
			}
		}

		private static void DrawTick(Graphics g, PointF at, PointF normal, double length)
		{
			g.DrawLine(Pens.Black, at, Offset(at, normal, (float)length));
		}

		private static PointF Normal(PointF from, PointF to)
		{
			double length = Math.Sqrt((to.X - from.X) * (to.X - from.X) + (to.Y - from.Y) * (to.Y - from.Y));
			return length == 0 ? new PointF(0, 1) : new PointF((float)(-(to.Y - from.Y) / length), (float)((to.X - from.X) / length));
		}

		private static PointF Offset(PointF at, PointF normal, float distance)
		{
			return new PointF(at.X + normal.X * distance, at.Y + normal.Y * distance);
		}

		private static string Number(double value)
		{
			return value.ToString("0.##", CultureInfo.InvariantCulture);
		}

		private static string Text(object value)
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
