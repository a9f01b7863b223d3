// Stand-in for the unavailable component suite: writes a document as PDF, each page's texts in
// Helvetica at their places.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Export.Pdf
{
	public class PdfExportFilter : TableExportFilter
	{
		public PdfExportFilter(IContainer container)
			: base(container)
		{
		}

		public bool EmbedFonts { get; set; }
		public bool EmbedPrivateCharacters { get; set; }
		public int ImageQuality { get; set; }
		public float ImageResolution { get; set; }
		public bool KeepOriginalImageResolutionAndQuality { get; set; }

		public override ExportFilterFactory GetFactory()
		{
			return new StandardExportFilterFactory(typeof(PdfExportFilter), "PDF", "pdf");
		}

		protected override void ExportDocument(Document document, string fileName)
		{
			List<Page> pages = SelectPages(document.Pages).ToList();
			List<string> objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
			List<string> kids = new List<string>();
			foreach (Page page in pages)
			{
				double width = Points(page.Size.Width), height = Points(page.Size.Height);
				StringBuilder content = new StringBuilder();
				foreach (TextBox text in page.Controls.OfType<TextBox>())
				{
					double size = text.Font == null ? 10 : text.Font.Size;
					content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1:0.##} {2:0.##} Td ({3}) Tj ET\n",
						size, Points(text.Location.X), height - Points(text.Location.Y) - size, Escape(text.Text ?? ""));
				}
				objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Length {0} >>\nstream\n{1}endstream", content.Length, content));
				objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", width, height, objects.Count));
				kids.Add(objects.Count + " 0 R");
			}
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

		private static double Points(double value)
		{
			return Unit.Convert(value, Unit.InternalUnit, Unit.Point);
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
