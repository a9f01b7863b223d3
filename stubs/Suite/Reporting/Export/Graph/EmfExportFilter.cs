// Stand-in for the unavailable component suite: writes each page as an EMF picture: a header, the
// painted page as one StretchDIBits record and the end record (libgdiplus records no metafiles,
// so the records are written here).
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GarteTo.Reporting.Export.Graph
{
	public class EmfExportFilter : ImageExportFilter
	{
		public EmfExportFilter(IContainer container)
			: base(container, ImageFormat.Emf)
		{
		}

		protected override void Save(Bitmap picture, string fileName)
		{
			int width = picture.Width, height = picture.Height, stride = (width * 3 + 3) & ~3;
			int pictureSize = 80 + 40 + stride * height;
			using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
			{
				// EMR_HEADER: bounds in pixels, frame in 0.01 mm, the reference device in pixels and mm.
				int frameWidth = (int)(width * 2540 / ImageResolution), frameHeight = (int)(height * 2540 / ImageResolution);
				Write(writer, 1, 108, 0, 0, width - 1, height - 1, 0, 0, frameWidth, frameHeight, 0x464D4520, 0x10000, 108 + pictureSize + 20, 3);
				writer.Write((short)1);
				writer.Write((short)0);
				Write(writer, 0, 0, 0, width, height, frameWidth / 100, frameHeight / 100, 0, 0, 0, frameWidth * 10, frameHeight * 10);
				// EMR_STRETCHDIBITS: the whole picture, copied (SRCCOPY), then its BITMAPINFOHEADER and rows.
				Write(writer, 81, pictureSize, 0, 0, width - 1, height - 1, 0, 0, 0, 0, width, height, 80, 40, 120, stride * height, 0, 0x00CC0020, width, height);
				Write(writer, 40, width, height);
				writer.Write((short)1);
				writer.Write((short)24);
				Write(writer, 0, stride * height, 0, 0, 0, 0);
				BitmapData data = picture.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
				byte[] row = new byte[stride];
				for (int y = height - 1; y >= 0; y--)
				{
					System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, width * 3);
					writer.Write(row);
				}
				picture.UnlockBits(data);
				// EMR_EOF
				Write(writer, 14, 20, 0, 16, 20);
			}
		}

		private static void Write(BinaryWriter writer, params int[] values)
		{
			foreach (int value in values)
				writer.Write(value);
		}
	}
}
