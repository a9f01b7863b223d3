// Stand-in for the unavailable component suite: writes the pages as one TIFF picture of the name
// asked, a frame per page.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Export.Graph
{
	public class TiffExportFilter : ImageExportFilter
	{
		public TiffExportFilter(IContainer container)
			: base(container, ImageFormat.Tiff)
		{
		}

		protected override void ExportDocument(Document document, string fileName)
		{
			ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(encoder => encoder.FormatID == ImageFormat.Tiff.Guid);
			Bitmap first = null;
			bool framesAdded = false;
			using (EncoderParameters parameters = new EncoderParameters(1))
			{
				foreach (Page page in SelectPages(document.Pages))
				{
					Bitmap picture = PaintPage(page);
					if (first == null)
					{
						first = picture;
						parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.MultiFrame);
						first.Save(fileName, codec, parameters);
						continue;
					}
					parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.FrameDimensionPage);
					first.SaveAdd(picture, parameters);
					framesAdded = true;
					picture.Dispose();
				}
				if (framesAdded)
				{
					parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.Flush);
					first.SaveAdd(parameters);
				}
				if (first != null)
					first.Dispose();
			}
		}
	}
}
