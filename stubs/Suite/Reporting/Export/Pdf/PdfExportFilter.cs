// Stand-in for the unavailable component suite: writes a document as PDF, each page's texts in
// Helvetica at their places.
using System.ComponentModel;
using System.Linq;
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
			PdfWriter writer = new PdfWriter();
			foreach (Page page in SelectPages(document.Pages))
			{
				double height = Points(page.Size.Height);
				writer.AddPage(Points(page.Size.Width), height);
				foreach (TextBox text in page.Controls.OfType<TextBox>())
				{
					double size = text.Font == null ? 10 : text.Font.Size;
					writer.AddText(text.Text, size, Points(text.Location.X), height - Points(text.Location.Y) - size);
				}
			}
			writer.Save(fileName);
		}

		private static double Points(double value)
		{
			return Unit.Convert(value, Unit.InternalUnit, Unit.Point);
		}
	}
}
