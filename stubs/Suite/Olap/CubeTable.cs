// Stand-in for the unavailable component suite: the cube laid out as a table. The top rows show
// the X members, one column for each member and fact, the left columns the Y members, each value
// only where it differs from the row before; the top left corner shows the field captions.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Olap
{
	internal class CubeTable
	{
		public readonly object[][] Cells;
		public readonly int HeaderRows, HeaderColumns;
		private readonly DataCube cube;

		public CubeTable(DataCube cube)
		{
			this.cube = cube;
			cube.EnsureCalculated();
			int facts = cube.Facts.Count, xFields = cube.XFields.Count;
			HeaderRows = xFields + 1;
			HeaderColumns = Math.Max(cube.YFields.Count, 1);
			Cells = new object[HeaderRows + cube.YMembers.Count][];
			for (int r = 0; r < Cells.Length; r++)
				Cells[r] = new object[HeaderColumns + cube.XMembers.Count * facts];
			for (int i = 0; i < xFields; i++)
				Cells[i][HeaderColumns - 1] = cube.XFields[i].Name;
			for (int i = 0; i < cube.YFields.Count; i++)
				Cells[xFields][i] = cube.YFields[i].Name;
			for (int x = 0; x < cube.XMembers.Count; x++)
				for (int f = 0; f < facts; f++)
				{
					int column = HeaderColumns + x * facts + f;
					for (int i = 0; i < xFields; i++)
						if (f == 0 && (x == 0 || !SamePrefix(cube.XMembers[x], cube.XMembers[x - 1], i)))
							Cells[i][column] = cube.XMembers[x][i];
					Cells[xFields][column] = cube.Facts[f].Name;
				}
			for (int y = 0; y < cube.YMembers.Count; y++)
			{
				object[] row = Cells[HeaderRows + y];
				for (int i = 0; i < cube.YFields.Count; i++)
					if (y == 0 || !SamePrefix(cube.YMembers[y], cube.YMembers[y - 1], i))
						row[i] = cube.YMembers[y][i];
				for (int x = 0; x < cube.XMembers.Count; x++)
					for (int f = 0; f < facts; f++)
						if (!double.IsNaN(cube.Cells[y, x, f]))
							row[HeaderColumns + x * facts + f] = cube.Cells[y, x, f];
			}
		}

		public int Rows
		{
			get { return Cells.Length; }
		}

		public int Columns
		{
			get { return Cells[0].Length; }
		}

		private static bool SamePrefix(object[] a, object[] b, int last)
		{
			for (int i = 0; i <= last; i++)
				if (!Equals(a[i], b[i]))
					return false;
			return true;
		}

		public static string Text(object value)
		{
			if (value is double)
				return ((double)value).ToString("#,##0.##", CultureInfo.CurrentCulture);
			return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
		}

		public bool IsHeader(int row, int column)
		{
			return row < HeaderRows || column < HeaderColumns;
		}

		private CellStyle Style(int row, int column)
		{
			StyleSheet sheet = cube.StyleSheet;
			if (sheet == null)
				return null;
			if (row < HeaderRows && column < HeaderColumns)
				return sheet.FieldCaptionStyle;
			if (row < HeaderRows)
				return sheet.XDimensionStyle;
			if (column < HeaderColumns)
				return sheet.YDimensionStyle;
			return (row - HeaderRows) % 2 == 0 ? sheet.EvenRowFactStyle : sheet.OddRowFactStyle;
		}

		private CellBorder Border(int row, int column)
		{
			return cube.StyleSheet == null ? null : IsHeader(row, column) ? cube.StyleSheet.DimensionBorder : cube.StyleSheet.FactBorder;
		}

		public float[] ColumnWidths(Graphics graphics, Font font)
		{
			float[] widths = new float[Columns];
			for (int r = 0; r < Rows; r++)
				for (int c = 0; c < Columns; c++)
					widths[c] = Math.Max(widths[c], graphics.MeasureString(Text(Cells[r][c]), font).Width + 6);
			return widths;
		}

		public float RowHeight(Font font)
		{
			return font.GetHeight() + 6;
		}

		/// <summary>
		/// Paints the caption and the given rows from the top left corner; returns the size used.
		/// </summary>
		public SizeF Paint(Graphics graphics, Font font, ProfessionalPainter painter, IEnumerable<int> rows,
			bool caption, bool fieldCaptions, bool colors)
		{
			float[] widths = ColumnWidths(graphics, font);
			float height = RowHeight(font), width = 0, top = 0;
			foreach (float w in widths)
				width += w;
			if (caption)
			{
				painter.PaintCell(graphics, new RectangleF(0, 0, width, height), cube.Caption,
					colors && cube.StyleSheet != null ? cube.StyleSheet.TableCaptionStyle : null, null, font, false);
				top = height;
			}
			foreach (int r in rows)
			{
				float left = 0;
				for (int c = 0; c < Columns; left += widths[c], c++)
				{
					bool corner = r < HeaderRows && c < HeaderColumns;
					painter.PaintCell(graphics, new RectangleF(left, top, widths[c], height),
						corner && !fieldCaptions ? "" : Text(Cells[r][c]), colors ? Style(r, c) : null,
						colors ? Border(r, c) : null, font, Cells[r][c] is double);
				}
				top += height;
			}
			return new SizeF(width, top);
		}

		/// <summary>
		/// Prints the rows from the given one that fit on the page, scaled to its width; returns
		/// the first row left for the next page.
		/// </summary>
		public int PrintPage(PrintPageEventArgs e, Font font, ProfessionalPainter painter, DataCubePrintSettings settings, int first)
		{
			Graphics graphics = e.Graphics;
			float width = 0, height = RowHeight(font);
			foreach (float w in ColumnWidths(graphics, font))
				width += w;
			float scale = Math.Min(1, e.MarginBounds.Width / Math.Max(width, 1));
			bool firstPage = first == 0, headers = firstPage || settings.DimensionsOnEveryPage;
			bool caption = firstPage || settings.TitleOnEveryPage;
			int fit = (int)(e.MarginBounds.Height / (height * scale)) - (caption ? 1 : 0) - (headers ? HeaderRows : 0);
			first = Math.Max(first, HeaderRows);
			int last = Math.Min(Rows, first + Math.Max(fit, 1));
			List<int> rows = new List<int>();
			for (int r = headers ? 0 : HeaderRows; r < HeaderRows; r++)
				rows.Add(r);
			for (int r = first; r < last; r++)
				rows.Add(r);
			graphics.TranslateTransform(e.MarginBounds.Left, e.MarginBounds.Top);
			graphics.ScaleTransform(scale, scale);
			Paint(graphics, font, painter, rows, caption, firstPage || settings.FieldCaptionsOnEveryPage, !settings.IgnoreColors);
			return last;
		}
	}
}
