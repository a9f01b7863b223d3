// Stand-in for the unavailable component suite: a plain pivot. The rows of the data source are
// grouped by the Layout's X and Y fields, and each fact is aggregated per cell: a sum, or the
// fact's Aggregate, called for each cell when the cube is recalculated. The Layout is read as
// XML: each item whose type is Field or Fact becomes one, its attributes set its properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using GarteTo.Olap.Export.Pdf;
using GarteTo.Olap.Windows.Forms;
using GarteTo.Reporting.Export.Pdf;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace GarteTo.Olap
{
	public class DataCube : Component
	{
		private readonly List<Fact> facts = new List<Fact>();
		private readonly List<Field> xFields = new List<Field>();
		private readonly List<Field> yFields = new List<Field>();
		private object dataSource;
		private string layout;
		private bool calculated;

		internal List<object[]> XMembers = new List<object[]>();
		internal List<object[]> YMembers = new List<object[]>();
		/// <summary>Per Y member, X member and fact; NaN where no row falls.</summary>
		internal double[,,] Cells = new double[0, 0, 0];
		/// <summary>Per dimension, member and fact, over all the rows of the member.</summary>
		internal double[,] XSlice = new double[0, 0], YSlice = new double[0, 0];

		public event EventHandler DataCubeChanged;

		public object DataSource
		{
			get { return dataSource; }
			set { dataSource = value; calculated = false; }
		}

		public string Layout
		{
			get { return layout; }
			set
			{
				layout = value;
				ReadLayout();
				calculated = false;
			}
		}

		public List<Fact> Facts
		{
			get { return facts; }
		}

		internal List<Field> XFields
		{
			get { return xFields; }
		}

		internal List<Field> YFields
		{
			get { return yFields; }
		}

		public StyleSheet StyleSheet { get; set; }
		public string Caption { get; set; }
		/// <summary>Kept as given.</summary>
		public string StringRegKey { get; set; }

		/// <summary>
		/// Recalculates the cube from its data source and tells its views.
		/// </summary>
		public void RaiseDataCubeChanged()
		{
			Calculate();
			if (DataCubeChanged != null)
				DataCubeChanged(this, EventArgs.Empty);
		}

		internal void EnsureCalculated()
		{
			if (!calculated)
				Calculate();
		}

		private void ReadLayout()
		{
			facts.Clear();
			xFields.Clear();
			yFields.Clear();
			if (string.IsNullOrEmpty(layout))
				return;
			XmlDocument document = new XmlDocument();
			document.LoadXml(layout);
			foreach (XmlElement item in document.SelectNodes("//*[@type]"))
			{
				string type = item.GetAttribute("type");
				type = type.Substring(type.LastIndexOf('.') + 1);
				object element = type == "Fact" ? new Fact() : type == "Field" ? (object)new Field() : null;
				if (element == null)
					continue;
				foreach (XmlAttribute attribute in item.Attributes)
				{
					PropertyDescriptor property = TypeDescriptor.GetProperties(element)[attribute.Name];
					if (property != null && !property.IsReadOnly)
						property.SetValue(element, property.Converter.ConvertFromInvariantString(attribute.Value));
				}
				if (element is Fact)
					facts.Add((Fact)element);
				else
					(((Field)element).Dimension == ViewDimension.X ? xFields : yFields).Add((Field)element);
			}
		}

		private class Row
		{
			public object[] X, Y, Facts;
		}

		private void Calculate()
		{
			calculated = true;
			IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
			List<Row> rows = new List<Row>();
			KeyComparer comparer = new KeyComparer();
			SortedDictionary<object[], object> xKeys = new SortedDictionary<object[], object>(comparer);
			SortedDictionary<object[], object> yKeys = new SortedDictionary<object[], object>(comparer);
			if (list != null)
			{
				PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
				foreach (object item in list)
				{
					Row row = new Row();
					row.X = Values(item, properties, xFields.ConvertAll(f => f.Name));
					row.Y = Values(item, properties, yFields.ConvertAll(f => f.Name));
					row.Facts = Values(item, properties, facts.ConvertAll(f => f.Name));
					xKeys[row.X] = null;
					yKeys[row.Y] = null;
					rows.Add(row);
				}
			}
			XMembers = new List<object[]>(xKeys.Keys);
			YMembers = new List<object[]>(yKeys.Keys);

			List<Row>[,] cellRows = new List<Row>[YMembers.Count, XMembers.Count];
			List<Row>[] xRows = new List<Row>[XMembers.Count], yRows = new List<Row>[YMembers.Count];
			foreach (Row row in rows)
			{
				int x = XMembers.BinarySearch(row.X, comparer), y = YMembers.BinarySearch(row.Y, comparer);
				Add(ref cellRows[y, x], row);
				Add(ref xRows[x], row);
				Add(ref yRows[y], row);
			}
			Cells = new double[YMembers.Count, XMembers.Count, facts.Count];
			XSlice = new double[XMembers.Count, facts.Count];
			YSlice = new double[YMembers.Count, facts.Count];
			for (int f = 0; f < facts.Count; f++)
			{
				for (int y = 0; y < YMembers.Count; y++)
				{
					YSlice[y, f] = Aggregate(f, yRows[y]);
					for (int x = 0; x < XMembers.Count; x++)
						Cells[y, x, f] = Aggregate(f, cellRows[y, x]);
				}
				for (int x = 0; x < XMembers.Count; x++)
					XSlice[x, f] = Aggregate(f, xRows[x]);
			}
		}

		private static void Add(ref List<Row> rows, Row row)
		{
			if (rows == null)
				rows = new List<Row>();
			rows.Add(row);
		}

		private static object[] Values(object item, PropertyDescriptorCollection properties, List<string> names)
		{
			object[] values = new object[names.Count];
			for (int i = 0; i < names.Count; i++)
			{
				PropertyDescriptor property = properties[names[i]];
				object value = property == null ? null : property.GetValue(item);
				values[i] = value is DBNull ? null : value;
			}
			return values;
		}

		private double Aggregate(int fact, List<Row> rows)
		{
			if (rows == null)
				return double.NaN;
			List<double> values = new List<double>();
			foreach (Row row in rows)
				if (row.Facts[fact] != null)
					values.Add(Convert.ToDouble(row.Facts[fact], CultureInfo.InvariantCulture));
			if (facts[fact].Aggregate != null)
				return facts[fact].Aggregate.Calculate(values);
			double sum = 0;
			foreach (double value in values)
				sum += value;
			return sum;
		}

		/// <summary>
		/// Orders member keys field by field: empty values first, then by their own order.
		/// </summary>
		private class KeyComparer : IComparer<object[]>
		{
			public int Compare(object[] a, object[] b)
			{
				for (int i = 0; i < a.Length; i++)
				{
					int result = a[i] == null ? (b[i] == null ? 0 : -1) : b[i] == null ? 1
						: a[i].GetType() == b[i].GetType() && a[i] is IComparable ? ((IComparable)a[i]).CompareTo(b[i])
						: string.CompareOrdinal(a[i].ToString(), b[i].ToString());
					if (result != 0)
						return result;
				}
				return 0;
			}
		}

		public void PrintPreview(DataCubePrintSettings settings)
		{
			settings = settings ?? new DataCubePrintSettings();
			CubeTable table = new CubeTable(this);
			ProfessionalPainter painter = new ProfessionalPainter();
			using (Font font = new Font("Arial", 8F))
			using (PrintDocument document = new PrintDocument())
			using (PrintPreviewDialog dialog = new PrintPreviewDialog())
			{
				int next = 0;
				document.DocumentName = Caption;
				document.BeginPrint += delegate { next = 0; };
				document.PrintPage += delegate(object sender, PrintPageEventArgs e)
				{
					next = table.PrintPage(e, font, painter, settings, next);
					e.HasMorePages = next < table.Rows;
				};
				dialog.Document = document;
				dialog.ShowDialog();
			}
		}

		/// <summary>
		/// Writes an Excel workbook with one sheet of the cube's cells.
		/// </summary>
		public void ExportToExcel(string fileName)
		{
			CubeTable table = new CubeTable(this);
			HSSFWorkbook workbook = new HSSFWorkbook();
			ISheet sheet = workbook.CreateSheet("Cube");
			sheet.CreateRow(0).CreateCell(0).SetCellValue(Caption ?? "");
			for (int r = 0; r < table.Rows; r++)
			{
				IRow row = sheet.CreateRow(r + 1);
				for (int c = 0; c < table.Columns; c++)
				{
					object value = table.Cells[r][c];
					if (value is double)
						row.CreateCell(c).SetCellValue((double)value);
					else if (value != null)
						row.CreateCell(c).SetCellValue(CubeTable.Text(value));
				}
			}
			using (FileStream stream = File.Create(fileName))
				workbook.Write(stream);
		}

		/// <summary>
		/// Writes an HTML page with the cube's caption and a table of its cells.
		/// </summary>
		public void ExportToHtml(string fileName)
		{
			CubeTable table = new CubeTable(this);
			StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>");
			html.Append(WebUtility.HtmlEncode(Caption)).Append("</title></head><body>\n<table border=\"1\">\n<caption>")
				.Append(WebUtility.HtmlEncode(Caption)).Append("</caption>\n");
			for (int r = 0; r < table.Rows; r++)
			{
				html.Append("<tr>");
				for (int c = 0; c < table.Columns; c++)
				{
					string tag = table.IsHeader(r, c) ? "th" : "td";
					html.Append('<').Append(tag).Append('>').Append(WebUtility.HtmlEncode(CubeTable.Text(table.Cells[r][c])))
						.Append("</").Append(tag).Append('>');
				}
				html.Append("</tr>\n");
			}
			html.Append("</table>\n</body></html>\n");
			File.WriteAllText(fileName, html.ToString(), Encoding.UTF8);
		}

		/// <summary>
		/// Writes a PDF document of the cube's caption and cells, on as many pages as they take.
		/// </summary>
		public void ExportToPdf(string fileName, PdfExportSettings settings)
		{
			CubeTable table = new CubeTable(this);
			PdfWriter writer = new PdfWriter();
			const double margin = 36, fontSize = 8;
			// A4 in points.
			bool landscape = settings != null && settings.Landscape;
			double pageWidth = landscape ? 842 : 595, pageHeight = landscape ? 595 : 842;
			float[] widths;
			using (Bitmap bitmap = new Bitmap(1, 1))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			using (Font measureFont = new Font("Arial", (float)fontSize, GraphicsUnit.Point))
			{
				graphics.PageUnit = GraphicsUnit.Point;
				widths = table.ColumnWidths(graphics, measureFont);
			}
			double width = 0, y = 0;
			foreach (float w in widths)
				width += w;
			// A table wider than the page is scaled down to fit it.
			double scale = Math.Min(1, (pageWidth - 2 * margin) / Math.Max(width, 1));
			for (int r = -1; r < table.Rows; r++)
			{
				if (r < 0 || y < margin)
				{
					writer.AddPage(pageWidth, pageHeight);
					y = pageHeight - margin;
				}
				double x = margin;
				for (int c = 0; r >= 0 && c < table.Columns; x += widths[c] * scale, c++)
					if (table.Cells[r][c] != null)
						writer.AddText(CubeTable.Text(table.Cells[r][c]), fontSize * scale, x, y);
				if (r < 0 && !string.IsNullOrEmpty(Caption))
					writer.AddText(Caption, fontSize + 2, margin, y);
				y -= 12 * scale;
			}
			writer.Save(fileName);
		}
	}
}
