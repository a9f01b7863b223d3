// Stand-in for the unavailable component suite: paints a plain picture of a chart: its bevel,
// titles, legend, axes with their ticks, and each series' points drawn plainly by its view's kind,
// with their value labels.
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
					items.AddRange(points.Select((v, n) => new KeyValuePair<string, Color>(
						series[i].DisplayingInLegendType == DisplayingInLegendType.Values ? Number(v.Value) : Text(v.Argument) + ": " + Number(v.Value),
						series[i].View is PieSeriesView ? palette[(i + n) % palette.Length] : color)));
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

		/// <summary>
		/// A series, or a part of one that a splitter field divides, with its palette place, and
		/// where each point's mark starts and ends on the value axis.
		/// </summary>
		private class Run
		{
			public Series Series;
			public SeriesValue[] Points;
			public int ColorIndex;
			public double[] Bottoms, Tops;
		}

		private static void DrawPlot(Graphics g, Rectangle plot, List<Element> elements, List<Series> series, Font font)
		{
			if (plot.Width <= 0 || plot.Height <= 0)
				return;
			g.DrawRectangle(Pens.Gainsboro, plot);
			List<Run> runs = new List<Run>();
			for (int i = 0; i < series.Count; i++)
			{
				SeriesValue[] all = series[i].Points;
				if (string.IsNullOrEmpty(series[i].SeriesSplitter))
					runs.Add(new Run { Series = series[i], Points = all, ColorIndex = i });
				else
					runs.AddRange(all.Select(v => v.Series).Distinct().Select((part, n) => new Run { Series = series[i], Points = all.Where(v => v.Series == part).ToArray(), ColorIndex = i + n }));
			}
			List<Run> pies = runs.Where(r => r.Series.View is PieSeriesView).ToList();
			for (int k = 0; k < pies.Count; k++)
				DrawPie(g, new Rectangle(plot.X + k * plot.Width / pies.Count, plot.Y, plot.Width / pies.Count, plot.Height), pies[k]);
			runs = runs.Except(pies).ToList();
			if (runs.Count == 0 && pies.Count > 0)
				return;
			Stack(runs);
			List<Axis> axes = elements.OfType<Axis>().ToList();
			Axis argumentAxis = axes.FirstOrDefault(), valueAxis = axes.Skip(1).FirstOrDefault();
			List<SeriesValue> points = runs.SelectMany(r => r.Points).ToList();
			double ignored;
			bool numeric = points.All(v => double.TryParse(Text(v.Argument), NumberStyles.Float, CultureInfo.InvariantCulture, out ignored));
			List<string> names = numeric ? null : points.Select(v => Text(v.Argument)).Distinct().ToList();
			Func<object, double> argument = a => numeric ? double.Parse(Text(a), CultureInfo.InvariantCulture) : names.IndexOf(Text(a)) + 0.5;
			// The room of one argument: bars and marks of a numeric argument stand in it whole.
			List<double> places = numeric ? points.Select(v => argument(v.Argument)).Distinct().OrderBy(a => a).ToList() : null;
			double slot = numeric ? places.Zip(places.Skip(1), (a, b) => b - a).DefaultIfEmpty(1).Min() : 1;
			bool marks = runs.Any(r => r.Series.View is BarSeriesView || r.Series.View is LevelSeriesView || r.Series.View is StockSeriesView);
			double amin = numeric ? places.DefaultIfEmpty(0).Min() - (marks ? slot / 2 : 0) : 0;
			double amax = numeric ? places.DefaultIfEmpty(1).Max() + (marks ? slot / 2 : 0) : names.Count;
			double vmin = Math.Min(0, runs.SelectMany(r => r.Bottoms.Concat(r.Tops)).DefaultIfEmpty(0).Min());
			double vmax = Math.Max(0, runs.SelectMany(r => r.Bottoms.Concat(r.Tops)).DefaultIfEmpty(1).Max());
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
			// Bars and levels of several series stand side by side; a stacked kind's series share a place.
			List<object> groups = runs.Where(r => r.Series.View is BarSeriesView || r.Series.View is LevelSeriesView)
				.Select(r => r.Series.View is StackedBarSeriesView ? (object)r.Series.View.GetType() : r).Distinct().ToList();
			double width = slot * 0.8 / Math.Max(1, groups.Count);
			foreach (Run run in runs)
			{
				SeriesView view = run.Series.View;
				int group = groups.IndexOf(view is StackedBarSeriesView ? (object)view.GetType() : run);
				double[] at = run.Points.Select(v => argument(v.Argument) + (group < 0 ? 0 : (group - (groups.Count - 1) / 2.0) * width)).ToArray();
				PointF[] tops = at.Select((a, j) => map(a, run.Tops[j])).ToArray();
				using (Pen pen = new Pen(palette[run.ColorIndex % palette.Length], 2))
				using (Brush brush = new SolidBrush(pen.Color))
				{
					if (view is BarSeriesView || view is LevelSeriesView)
						for (int j = 0; j < at.Length; j++)
						{
							if (view is LevelSeriesView)
								g.DrawPolygon(pen, Box(map, at[j], width, run.Bottoms[j], vmax));
							g.FillPolygon(brush, Box(map, at[j], width, run.Bottoms[j], run.Tops[j]));
						}
					else if (view is AreaSeriesView && at.Length > 1)
						using (GraphicsPath path = new GraphicsPath())
						using (Brush fill = new SolidBrush(Color.FromArgb(192, pen.Color)))
						{
							AddLine(path, tops, view is SplineAreaSeriesView);
							AddLine(path, at.Select((a, j) => map(a, run.Bottoms[j])).Reverse().ToArray(), view is SplineAreaSeriesView);
							g.FillPath(fill, path);
						}
					else if (view is StockSeriesView)
						for (int j = 0; j < at.Length; j++)
						{
							SeriesValue v = run.Points[j];
							g.DrawLine(pen, map(at[j], v.Low), map(at[j], v.High));
							if (view is CandleStickSeriesView)
							{
								PointF[] body = Box(map, at[j], slot * 0.3, v.Open, v.Close);
								g.FillPolygon(v.Close < v.Open ? brush : Brushes.White, body);
								g.DrawPolygon(pen, body);
							}
							else
							{
								g.DrawLine(pen, map(at[j] - slot * 0.2, v.Open), map(at[j], v.Open));
								g.DrawLine(pen, map(at[j], v.Close), map(at[j] + slot * 0.2, v.Close));
							}
						}
					else
					{
						if (view is SplineSeriesView && tops.Length > 1)
							g.DrawCurve(pen, tops);
						else if (view is StepLineSeriesView && tops.Length > 1)
							g.DrawLines(pen, tops.SelectMany((p, j) => j == 0 ? new[] { p } : new[] { horizontal ? new PointF(p.X, tops[j - 1].Y) : new PointF(tops[j - 1].X, p.Y), p }).ToArray());
						else if (!(view is PointSeriesView) && tops.Length > 1)
							g.DrawLines(pen, tops);
						foreach (PointF p in tops)
							g.FillRectangle(brush, p.X - 3, p.Y - 3, 6, 6);
					}
				}
				foreach (ValueLabels labels in run.Series.Elements.OfType<ValueLabels>())
					for (int j = 0; j < tops.Length; j++)
					{
						float shift = labels.Position == LabelsPosition.Center ? 0 : (float)(labels.Position == LabelsPosition.Bottom ? labels.Distance : -labels.Distance);
						DrawText(g, labels.GetText(run.Points[j]), font, Brushes.Black, new PointF(tops[j].X, tops[j].Y + shift), labels.Angle);
					}
			}
			// The axes over the marks, so that their labels stay readable.
			if (argumentAxis != null)
				DrawAxis(g, argumentAxis, amin, amax, a => map(a, crossValue), font);
			if (valueAxis != null)
				DrawAxis(g, valueAxis, vmin, vmax, v => map(crossArgument, v), font);
			if (names != null)
				for (int i = 0; i < names.Count; i++)
					DrawText(g, names[i], font, Brushes.Black, Offset(map(i + 0.5, crossValue), Normal(map(amin, 0), map(amax, 0)), font.Height), 0);
		}

		/// <summary>
		/// Where each mark starts and ends: at zero and the value; a stock point from its low to its
		/// high; a stacked kind on top of the series of its kind before it, at the same argument, the
		/// 100% kinds as shares of the total there.
		/// </summary>
		private static void Stack(List<Run> runs)
		{
			Dictionary<string, double> totals = new Dictionary<string, double>(), heights = new Dictionary<string, double>();
			Func<Run, SeriesValue, string> key = (run, v) => run.Series.View.GetType().Name + "|" + Text(v.Argument);
			foreach (Run run in runs.Where(r => r.Series.View is Stacked100BarSeriesView || r.Series.View is Stacked100AreaSeriesView))
				foreach (SeriesValue v in run.Points)
				{
					double total;
					totals.TryGetValue(key(run, v), out total);
					totals[key(run, v)] = total + Math.Abs(v.Value);
				}
			foreach (Run run in runs)
			{
				bool stacked = run.Series.View is StackedBarSeriesView || run.Series.View is StackedAreaSeriesView;
				run.Bottoms = new double[run.Points.Length];
				run.Tops = new double[run.Points.Length];
				for (int j = 0; j < run.Points.Length; j++)
				{
					SeriesValue v = run.Points[j];
					double total, bottom = 0;
					if (run.Series.View is StockSeriesView)
					{
						run.Bottoms[j] = v.Low;
						run.Tops[j] = v.High;
						continue;
					}
					if (stacked)
						heights.TryGetValue(key(run, v), out bottom);
					double value = stacked && totals.TryGetValue(key(run, v), out total) && total != 0 ? v.Value * 100 / total : v.Value;
					run.Bottoms[j] = bottom;
					run.Tops[j] = bottom + value;
					if (stacked)
						heights[key(run, v)] = bottom + value;
				}
			}
		}

		/// <summary>
		/// The corners of a mark of the width at the argument, from one value to another.
		/// </summary>
		private static PointF[] Box(Func<double, double, PointF> map, double argument, double width, double from, double to)
		{
			return new[] { map(argument - width / 2, from), map(argument + width / 2, from), map(argument + width / 2, to), map(argument - width / 2, to) };
		}

		private static void AddLine(GraphicsPath path, PointF[] points, bool spline)
		{
			if (spline)
				path.AddCurve(points);
			else
				path.AddLines(points);
		}

		/// <summary>
		/// The values as sectors of a circle, each in its own color, from the top clockwise.
		/// </summary>
		private static void DrawPie(Graphics g, Rectangle box, Run run)
		{
			int size = Math.Min(box.Width, box.Height) - 8;
			Rectangle circle = new Rectangle(box.X + (box.Width - size) / 2, box.Y + (box.Height - size) / 2, size, size);
			double total = run.Points.Sum(v => Math.Abs(v.Value));
			float start = -90;
			for (int j = 0; j < run.Points.Length && total > 0 && size > 0; j++)
			{
				float sweep = (float)(Math.Abs(run.Points[j].Value) * 360 / total);
				using (Brush brush = new SolidBrush(palette[(run.ColorIndex + j) % palette.Length]))
					g.FillPie(brush, circle, start, sweep);
				g.DrawPie(Pens.White, circle, start, sweep);
				start += sweep;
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
