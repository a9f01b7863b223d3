using System;
using System.Drawing;
using System.IO;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Silverlight.Export;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace XamlExportExample
{
	/// <summary>
	/// Builds a two-page document and writes its first page, then the whole document, as XAML into
	/// the folder given (the current one by default).
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			string folder = args.Length > 0 ? args[0] : ".";
			Directory.CreateDirectory(folder);
			var filter = (XamlExportFilter) XamlExportFilterFactory.Factory.CreateFilter();
			var context = new ImageFileContext(filter, folder);
			Document document = CreateDocument();

			Write(Path.Combine(folder, "page1.xaml"), stream => filter.ExportPage(document.Pages[0], stream, context));
			Write(Path.Combine(folder, "document.xaml"), stream => filter.Export(document, stream, context));
		}

		private static void Write(string fileName, Action<Stream> export)
		{
			using (var stream = File.Create(fileName))
			{
				export(stream);
			}
			Console.WriteLine(fileName);
		}

		/// <summary>
		/// Page 1: a filled box with a border, a text box linking to the bookmark on page 2, and a
		/// round rectangle shape. Page 2: the bookmarked control, which has no adapter of its own
		/// and is written as an image.
		/// </summary>
		private static Document CreateDocument()
		{
			var document = new Document();
			var first = new Page();
			var second = new Page();
			document.Pages.Add(first);
			document.Pages.Add(second);

			var border = new Border();
			border.TopLine.Width = border.BottomLine.Width = border.LeftLine.Width = border.RightLine.Width = 2;
			first.Controls.Add(new Box
			{
				Location = Centimeters(1, 1), Size = Centimeters(8, 3),
				Fill = new LinearGradientFill { StartColor = Color.White, EndColor = Color.SteelBlue, Angle = 45 },
				Border = border
			});
			first.Controls.Add(new TextBox
			{
				Location = Centimeters(1, 5), Size = Centimeters(8, 1),
				Text = "See the summary on page 2", Hyperlink = "#summary"
			});
			first.Controls.Add(new Shape
			{
				Location = Centimeters(10, 1), Size = Centimeters(4, 3),
				ShapeStyle = new RoundRectangleShape { Round = 0.2 }, Fill = new SolidFill(Color.Orange),
				Shadow = { DX = 20, DY = 20, Fill = new SolidFill(Color.Gray) }
			});
			second.Controls.Add(new ReportControl { Location = Centimeters(1, 1), Size = Centimeters(6, 2), Bookmark = "summary" });
			return document;
		}

		private static Vector Centimeters(double x, double y)
		{
			return new Vector(x, y).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
		}

		/// <summary>
		/// Writes each control the page shows as an image to a PNG file beside the XAML and names
		/// that file; fonts are left to their family names.
		/// </summary>
		private class ImageFileContext : IXamlContext
		{
			private readonly XamlExportFilter filter;
			private readonly string folder;
			private int count;

			public ImageFileContext(XamlExportFilter filter, string folder)
			{
				this.filter = filter;
				this.folder = folder;
			}

			public string GetUrl(object resource)
			{
				var control = resource as ReportControl;
				if (control == null)
				{
					return null;
				}
				string fileName = "image" + (++count) + ".png";
				File.WriteAllBytes(Path.Combine(folder, fileName), filter.GetImage(control, 96));
				return fileName;
			}
		}
	}
}
