// Stand-in for the unavailable component suite: writes each page as a GIF picture.
using System.ComponentModel;
using System.Drawing.Imaging;

namespace GarteTo.Reporting.Export.Graph
{
	public class GifExportFilter : ImageExportFilter
	{
		public GifExportFilter(IContainer container)
			: base(container, ImageFormat.Gif)
		{
		}
	}
}
