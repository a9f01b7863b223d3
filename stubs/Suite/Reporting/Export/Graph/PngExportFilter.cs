// Stand-in for the unavailable component suite: writes each page as a PNG picture.
using System.ComponentModel;
using System.Drawing.Imaging;

namespace GarteTo.Reporting.Export.Graph
{
	public class PngExportFilter : ImageExportFilter
	{
		public PngExportFilter(IContainer container)
			: base(container, ImageFormat.Png)
		{
		}
	}
}
