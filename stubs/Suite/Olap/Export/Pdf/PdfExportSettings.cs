// Stand-in for the unavailable component suite: how a cube is laid out in a PDF file.
namespace GarteTo.Olap.Export.Pdf
{
	public class PdfExportSettings
	{
		public bool Landscape { get; set; }
	}
}
