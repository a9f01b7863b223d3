// Stand-in for the unavailable component suite: writes each page as an EMF picture.
using System.ComponentModel;
using System.Drawing.Imaging;

namespace GarteTo.Reporting.Export.Graph
{
	public class EmfExportFilter : ImageExportFilter
	{
		public EmfExportFilter(IContainer container)
			: base(container, ImageFormat.Emf)
		{
		}
	}
}
