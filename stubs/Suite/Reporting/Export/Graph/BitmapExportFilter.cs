// Stand-in for the unavailable component suite: writes each page as a BMP picture.
using System.ComponentModel;
using System.Drawing.Imaging;

namespace GarteTo.Reporting.Export.Graph
{
	public class BitmapExportFilter : ImageExportFilter
	{
		public BitmapExportFilter(IContainer container)
			: base(container, ImageFormat.Bmp)
		{
		}
	}
}
