// Stand-in for the unavailable component suite: writes a PDF file of pages holding texts in
// Helvetica with WinAnsiEncoding, so accented letters come out. The report PDF filter and the
// OLAP cube's PDF export write through it.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace GarteTo.Reporting.Export.Pdf
{
	internal class PdfWriter
	{
		private readonly List<string> objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
		private readonly List<string> kids = new List<string>();
		private StringBuilder content;
		private double width, height;

		/// <summary>
		/// Starts a page of that size in points; the texts added next go on it.
		/// </summary>
		public void AddPage(double width, double height)
		{
			EndPage();
			this.width = width;
			this.height = height;
			content = new StringBuilder();
		}

		/// <summary>
		/// Writes the text on the current page, its baseline starting at x, y points from the
		/// page's lower left corner.
		/// </summary>
		public void AddText(string text, double size, double x, double y)
		{
			content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0:0.##} Tf {1:0.##} {2:0.##} Td ({3}) Tj ET\n", size, x, y, Escape(text ?? ""));
		}

		private void EndPage()
		{
			if (content == null)
				return;
			objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Length {0} >>\nstream\n{1}endstream", content.Length, content));
			objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", width, height, objects.Count));
			kids.Add(objects.Count + " 0 R");
			content = null;
		}

		public void Save(string fileName)
		{
			EndPage();
			objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
			Encoding encoding = Encoding.GetEncoding(1252);
			using (FileStream stream = File.Create(fileName))
			{
				List<long> offsets = new List<long>();
				Write(stream, encoding, "%PDF-1.4\n");
				for (int i = 0; i < objects.Count; i++)
				{
					offsets.Add(stream.Position);
					Write(stream, encoding, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
				}
				long xref = stream.Position;
				StringBuilder table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
				foreach (long offset in offsets)
					table.Append(offset.ToString("D10")).Append(" 00000 n \n");
				table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
				Write(stream, encoding, table.ToString());
			}
		}

		private static string Escape(string text)
		{
			return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", "").Replace("\n", " ");
		}

		private static void Write(Stream stream, Encoding encoding, string text)
		{
			byte[] bytes = encoding.GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
