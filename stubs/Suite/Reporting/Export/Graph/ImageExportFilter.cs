// Stand-in for the unavailable component suite: the base of the filters that write each page as
// a picture, at ImageResolution dots per inch, named <name>_<page number>.<extension> beside the
// file asked.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.View;

namespace GarteTo.Reporting.Export.Graph
{
	public abstract class ImageExportFilter : ExportFilter
	{
		private readonly ImageFormat format;

		protected ImageExportFilter(IContainer container, ImageFormat format)
		{
			if (container != null)
				container.Add(this);
			this.format = format;
		}

		public float ImageResolution { get; set; } = 96;

		public override ExportFilterFactory GetFactory()
		{
			return new StandardExportFilterFactory(GetType(), format.ToString(), Extension);
		}

		private string Extension
		{
			get { return GetType().Name.Replace("ExportFilter", "").ToLowerInvariant(); }
		}

		protected override void ExportDocument(Document document, string fileName)
		{
			string name = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fileName)), Path.GetFileNameWithoutExtension(fileName));
			int number = 0;
			foreach (Page page in SelectPages(document.Pages))
			{
				number++;
				using (Bitmap picture = PaintPage(page))
					Save(picture, name + "_" + number + Path.GetExtension(fileName));
			}
		}

		/// <summary>
		/// The page painted on a picture of its size at the resolution.
		/// </summary>
		protected Bitmap PaintPage(Page page)
		{
			float scale = ImageResolution * (float)Unit.Convert(1, Unit.InternalUnit, Unit.Pixel) / 96f;
			Bitmap picture = new Bitmap((int)System.Math.Round(page.Size.Width * scale), (int)System.Math.Round(page.Size.Height * scale));
			picture.SetResolution(ImageResolution, ImageResolution);
			using (Graphics graphics = Graphics.FromImage(picture))
				PagePainter.Paint(graphics, page, scale);
			return picture;
		}

		protected virtual void Save(Bitmap picture, string fileName)
		{
			picture.Save(fileName, format);
		}
	}
}
