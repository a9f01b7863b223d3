// Stand-in for the unavailable component suite: writes each page as a JPEG picture of the quality
// asked.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace GarteTo.Reporting.Export.Graph
{
	public class JpgExportFilter : ImageExportFilter
	{
		public JpgExportFilter(IContainer container)
			: base(container, ImageFormat.Jpeg)
		{
		}

		public int Quality { get; set; } = 75;

		protected override void Save(Bitmap picture, string fileName)
		{
			ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(encoder => encoder.FormatID == ImageFormat.Jpeg.Guid);
			using (EncoderParameters parameters = new EncoderParameters(1))
			{
				parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)Quality);
				picture.Save(fileName, codec, parameters);
			}
		}
	}
}
