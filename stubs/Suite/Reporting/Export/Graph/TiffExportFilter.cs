// Stand-in for the unavailable component suite: writes the pages as one TIFF picture of the name
// asked, a frame per page, through LibTiff.NET (libgdiplus adds no frames to a TIFF).
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using BitMiracle.LibTiff.Classic;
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
			Page[] pages = SelectPages(document.Pages).ToArray();
			using (Tiff tiff = Tiff.Open(fileName, "w"))
			{
				for (int number = 0; number < pages.Length; number++)
				{
					using (Bitmap picture = PaintPage(pages[number]))
					{
						tiff.SetField(TiffTag.IMAGEWIDTH, picture.Width);
						tiff.SetField(TiffTag.IMAGELENGTH, picture.Height);
						tiff.SetField(TiffTag.SAMPLESPERPIXEL, 3);
						tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
						tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
						tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
						tiff.SetField(TiffTag.COMPRESSION, Compression.LZW);
						tiff.SetField(TiffTag.ROWSPERSTRIP, tiff.DefaultStripSize(0));
						tiff.SetField(TiffTag.XRESOLUTION, ImageResolution);
						tiff.SetField(TiffTag.YRESOLUTION, ImageResolution);
						tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
						tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
						tiff.SetField(TiffTag.PAGENUMBER, number, pages.Length);
						BitmapData data = picture.LockBits(new Rectangle(0, 0, picture.Width, picture.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
						byte[] row = new byte[picture.Width * 3];
						for (int y = 0; y < picture.Height; y++)
						{
							System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
							// The bitmap's rows are blue, green, red; TIFF's are red, green, blue.
							for (int x = 0; x < row.Length; x += 3)
							{
								byte blue = row[x];
								row[x] = row[x + 2];
								row[x + 2] = blue;
							}
							tiff.WriteScanline(row, y);
						}
						picture.UnlockBits(data);
						tiff.WriteDirectory();
					}
				}
			}
		}
	}
}
