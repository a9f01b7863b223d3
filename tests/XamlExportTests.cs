/*
 * Exports report pages and documents with the XAML export filter into memory and parses the result
 * so the tests can check the XAML elements and attribute values it wrote. Each test builds
 * controls in internal units and checks pixel values scaled by 96/300. For example, 300 units
 * becomes "96.00" and 150 becomes "48.00". The tests cover adapter lookup, borders, gradients,
 * dash arrays, hyperlink targets, paragraph splitting, and PNG rendering through GetImage.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Silverlight.Export;
using Xunit;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace Tests
{
	/// <summary>
	/// Exports documents of the stand-in report model through the XAML export filter and reads
	/// the XAML back. Sizes are given in internal units (1/300 inch), 300 of them make 96 pixels.
	/// </summary>
	public class XamlExportTests
	{
		/// <summary>
		/// The library's caller hands the context in: controls get a made-up URL, fonts none.
		/// </summary>
		private class UrlContext : IXamlContext
		{
			public string GetUrl(object resource)
			{
				// Returns "url:" plus the runtime type name for a report control, so a Picture
				// yields "url:Picture". Anything else gets null.
				return resource is ReportControl ? "url:" + resource.GetType().Name : null;
			}
		}

		/// <summary>
		/// A shape style with no adapter of its own, written as a polygon.
		/// </summary>
		private class TriangleShape : ShapeBase
		{
			public override GraphicsPath CreatePath(VectorRectangle rect)
			{
				var path = new GraphicsPath();
				// For a 300 by 300 shape, the rectangle passed in is 96 pixels square. That makes
				// the points (0,96), (48,0) and (96,96), which the test reads back as "0.00,96.00
				// 48.00,0.00 96.00,96.00".
				path.AddPolygon(new[] { new PointF(0, (float) rect.Height), new PointF((float) rect.Width / 2, 0), new PointF((float) rect.Width, (float) rect.Height) });
				return path;
			}
		}

		private class CustomControl : ReportControl
		{
		}

		/// <summary>
		/// Exported elements are in this namespace, so every Elements or Descendants query by name
		/// must prefix it.
		/// </summary>
		private static readonly XNamespace ns = "http://schemas.microsoft.com/client/2007";

		private static XElement Export(Action<XamlExportFilter, Stream> export)
		{
			var filter = (XamlExportFilter) XamlExportFilterFactory.Factory.CreateFilter();
			using (var stream = new MemoryStream())
			{
				export(filter, stream);
				// The filter leaves the position at the end of what it wrote, so rewind before
				// XElement.Load reads it.
				stream.Position = 0;
				return XElement.Load(stream);
			}
		}

		private static XElement ExportPage(params ReportControl[] controls)
		{
			var document = new Document();
			var page = new Page();
			document.Pages.Add(page);
			foreach (var control in controls)
			{
				page.Controls.Add(control);
			}
			// A page export's root element is the page's Canvas.
			return Export((filter, stream) => filter.ExportPage(page, stream, new UrlContext()));
		}

		private static Vector V(double x, double y)
		{
			return new Vector(x, y);
		}

		[Fact]
		public void ExportPageWritesEachControlThroughItsAdapter()
		{
			var canvas = ExportPage(
				new Box { Location = V(300, 600), Size = V(300, 150), Fill = new SolidFill(Color.Red) },
				new TextBox { Location = V(0, 0), Size = V(900, 150), Text = "Hello" },
				new Shape { Size = V(300, 300), ShapeStyle = new LineShape() },
				new Shape { Size = V(300, 300), ShapeStyle = new EllipseShape() },
				new Shape { Size = V(300, 150), ShapeStyle = new RoundRectangleShape { Round = 0.5 } },
				new Shape { Size = V(300, 300), ShapeStyle = new TriangleShape() },
				new AdvancedText { Size = V(600, 300), Text = "Advanced" },
				new Picture { Size = V(300, 300), SizeMode = PictureSizeMode.Stretch },
				new CustomControl { Location = V(30, 60), Size = V(300, 150) });

			Assert.Equal("Canvas", canvas.Name.LocalName);
			// The TextBox and AdvancedText controls each add two elements: a Rectangle and then
			// their text. So nine controls give eleven children, and the Picture is at index 9 and
			// the custom control at index 10.
			Assert.Equal(new[] { "Rectangle", "Rectangle", "TextBlock", "Line", "Ellipse", "Rectangle", "Polygon", "Rectangle", "Grid", "Rectangle", "Image" },
				canvas.Elements().Select(e => e.Name.LocalName));
			var children = canvas.Elements().ToArray();

			var box = children[0];
			// The Box at (300,600) with size 300 by 150 scales to 96, 192, 96 and 48 pixels.
			Assert.Equal(new[] { "96.00", "192.00", "96.00", "48.00", "#FFFF0000" },
				new[] { "Canvas.Left", "Canvas.Top", "Width", "Height", "Fill" }.Select(a => (string) box.Attribute(a)));
			Assert.Equal("Hello", (string) children[2].Attribute("Text"));
			Assert.Equal("Arial", (string) children[2].Attribute("FontFamily"));
			// The line runs from the bottom-left to the top-right corner of its 96-pixel square.
			Assert.Equal(new[] { "0.00", "96.00", "96.00", "0.00" },
				new[] { "X1", "Y1", "X2", "Y2" }.Select(a => (string) children[3].Attribute(a)));
			// A Round of 0.5 on a shape 48 pixels high gives a RadiusX of 24.
			Assert.Equal("24.00", (string) children[5].Attribute("RadiusX"));
			Assert.Equal("0.00,96.00 48.00,0.00 96.00,96.00", (string) children[6].Attribute("Points"));
			Assert.Equal("Advanced", (string) children[8].Descendants(ns + "Run").Single().Attribute("Text"));
			var brush = children[9].Descendants(ns + "ImageBrush").Single();
			// PictureSizeMode.Stretch is written as the brush's "Fill" stretch.
			Assert.Equal(new[] { "url:Picture", "Fill" }, new[] { "ImageSource", "Stretch" }.Select(a => (string) brush.Attribute(a)));
			// A control type with no adapter of its own falls back to an Image whose Source is the
			// context's URL. Its location (30,60) scales to 9.60 and 19.20.
			Assert.Equal(new[] { "url:CustomControl", "9.60", "19.20", "96.00", "48.00" },
				new[] { "Source", "Canvas.Left", "Canvas.Top", "Width", "Height" }.Select(a => (string) children[10].Attribute(a)));
		}

		[Fact]
		public void ExportWritesEveryPageAsACanvasOfTheGrid()
		{
			var document = new Document();
			for (int i = 1; i <= 2; i++)
			{
				var page = new Page { Size = V(300 * i, 600) };
				page.Controls.Add(new Box { Size = V(30 * i, 30) });
				document.Pages.Add(page);
			}

			var grid = Export((filter, stream) => filter.Export(document, stream, new UrlContext()));

			Assert.Equal("Grid", grid.Name.LocalName);
			// Each page becomes a Canvas sized from its own page. Widths of 300 and 600 give 96
			// and 192, and the boxes at 30 and 60 give 9.60 and 19.20.
			Assert.Equal(new[] { "96.00", "192.00" }, grid.Elements(ns + "Canvas").Select(c => (string) c.Attribute("Width")));
			Assert.Equal(new[] { "9.60", "19.20" }, grid.Elements(ns + "Canvas").Select(c => (string) c.Element(ns + "Rectangle").Attribute("Width")));
		}

		[Fact]
		public void HyperlinksJumpToTheBookmarkOnAnyPage()
		{
			var document = new Document();
			var first = new Page();
			var second = new Page();
			document.Pages.Add(first);
			document.Pages.Add(second);
			first.Controls.Add(new TextBox { Size = V(600, 150), Text = "to target", Hyperlink = "#target" });
			first.Controls.Add(new TextBox { Size = V(600, 150), Text = "to nothing", Hyperlink = "#nothing" });
			first.Controls.Add(new TextBox { Size = V(600, 150), Text = "outside", Hyperlink = " http://example.org/ " });
			second.Controls.Add(new Box { Location = V(150, 300), Size = V(600, 300), Bookmark = "target" });

			var canvas = Export((filter, stream) => filter.ExportPage(first, stream, new UrlContext()));

			// The target is on the second page, which is index 1. Its box at (150,300) with size
			// 600 by 300 scales to 48,96,192,96. An unknown bookmark gives an empty Tag, and an
			// outside address is trimmed.
			Assert.Equal(new[] { "#1,48,96,192,96", "", "http://example.org/" },
				canvas.Elements(ns + "TextBlock").Select(t => (string) t.Attribute("Tag")));
		}

		[Fact]
		public void GetImageGivesAPngSizedForTheDpi()
		{
			var filter = (XamlExportFilter) XamlExportFilterFactory.Factory.CreateFilter();
			var control = new Box { Location = V(1000, 1000), Size = V(600, 300) };

			// Only the control's size sets the bitmap, not its location. At 96 dpi, 600 by 300
			// units makes 192 by 96 pixels.
			byte[] png = filter.GetImage(control, 96);

			using (var image = Image.FromStream(new MemoryStream(png)))
			{
				Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, image.RawFormat.Guid);
				Assert.Equal(new Size(192, 96), image.Size);
			}
		}

		[Fact]
		public void AdaptersAreFoundThroughTheClosestRegisteredBase()
		{
			Assert.Equal(typeof(TextBoxXamlAdapter), XamlExportFilter.FindAdapterType(typeof(TextBox)));
			// Picture has no adapter of its own and resolves to the Box adapter. A type outside
			// the control hierarchy throws here, while the shape lookup below returns null.
			Assert.Equal(typeof(BoxXamlAdapter), XamlExportFilter.FindAdapterType(typeof(Picture)));
			Assert.Equal(typeof(ShapeXamlAdapter), XamlExportFilter.FindAdapterType(typeof(Shape)));
			Assert.Equal(typeof(ReportControlXamlAdapter), XamlExportFilter.FindAdapterType(typeof(CustomControl)));
			Assert.ThrowsAny<Exception>(() => XamlExportFilter.FindAdapterType(typeof(string)));

			Assert.Equal(typeof(RoundRectangleAdapter), XamlMediaShapes.FindShapeAdapterType(typeof(RoundRectangleShape)));
			// A shape style without its own adapter is written as a polygon from its path.
			Assert.Equal(typeof(PolygonAdapter), XamlMediaShapes.FindShapeAdapterType(typeof(TriangleShape)));
			Assert.Null(XamlMediaShapes.FindShapeAdapterType(typeof(string)));
		}

		[Fact]
		public void LineStylesWriteTheirDashArrays()
		{
			var canvas = ExportPage(
				new Shape { Size = V(300, 300), ShapeStyle = new LineShape(), Line = new BorderLine { Style = LineStyle.Dash } },
				new Shape { Size = V(300, 300), ShapeStyle = new LineShape(), Line = new BorderLine { Style = LineStyle.Dot } },
				new Shape { Size = V(300, 300), ShapeStyle = new LineShape(), Line = new BorderLine { Style = LineStyle.Solid } });

			// A solid line writes no StrokeDashArray attribute at all.
			Assert.Equal(new[] { "3 1", "1", null }, canvas.Elements(ns + "Line").Select(l => (string) l.Attribute("StrokeDashArray")));
		}

		[Fact]
		public void BordersAreOneStrokeWhenAlikeAndFourPolygonsOtherwise()
		{
			var alike = new Border();
			var mixed = new Border();
			mixed.TopLine.Width = 3;

			var canvas = ExportPage(
				new Box { Location = V(300, 300), Size = V(300, 300), Border = alike },
				new Box { Location = V(300, 300), Size = V(300, 300), Border = mixed },
				new Box { Location = V(300, 300), Size = V(300, 300), Border = mixed, Angle = 90 });

			var rectangles = canvas.Elements(ns + "Rectangle").ToArray();
			// With four like sides, the box is one stroked Rectangle widened by the stroke. Left
			// 96 minus half the 1-pixel thickness is 95.50, and width 96 plus 1 is 97.
			Assert.Equal(new[] { "95.50", "97.00", "1" },
				new[] { "Canvas.Left", "Width", "StrokeThickness" }.Select(a => (string) rectangles[0].Attribute(a)));
			Assert.Null(rectangles[1].Attribute("Stroke"));
			// A thicker top line makes the sides differ, so the box's Rectangle loses its Stroke
			// and each side is drawn as a Polygon. Only the unturned box's four polygons sit
			// directly on the page Canvas.
			Assert.Equal(4, canvas.Elements(ns + "Polygon").Count());
			// A turned box's sides turn with it, about its centre.
			var turned = canvas.Element(ns + "Canvas").Element(ns + "Canvas.RenderTransform").Element(ns + "RotateTransform");
			// The box starts at 96 pixels and is 96 wide, so its centre is at 96 + 48 = 144 on
			// both axes.
			Assert.Equal(new[] { "90", "144.00", "144.00" }, new[] { "Angle", "CenterX", "CenterY" }.Select(a => (string) turned.Attribute(a)));
			Assert.Equal(4, canvas.Element(ns + "Canvas").Elements(ns + "Polygon").Count());
		}

		[Fact]
		public void GradientFillsReachTheCornersAndNameTheirStopsAfterTheirBrush()
		{
			var canvas = ExportPage(
				new Box { Size = V(300, 300), Fill = new LinearGradientFill { StartColor = Color.White, EndColor = Color.Black } },
				new Box { Size = V(300, 300), Fill = new SphericalFill { StartColor = Color.White, EndColor = Color.Black } });

			var linear = canvas.Descendants(ns + "LinearGradientBrush").Single();
			// The linear gradient runs across the middle of the 96-pixel box, from (0,48) to
			// (96,48).
			Assert.Equal(new[] { "0.00,48.00", "96.00,48.00" }, new[] { "StartPoint", "EndPoint" }.Select(a => (string) linear.Attribute(a)));
			var radial = canvas.Descendants(ns + "RadialGradientBrush").Single();
			// 67.88 is 48 times the square root of 2, half the box's diagonal. The radial gradient
			// therefore reaches the corners.
			Assert.Equal("67.88", (string) radial.Attribute("RadiusX"));
			Assert.Equal(new[] { "RadialGradientBrush.GradientStops" }, radial.Elements().Select(e => e.Name.LocalName));
		}

		[Fact]
		public void AdvancedTextWritesEachLineBeforeItsLineBreak()
		{
			var canvas = ExportPage(new AdvancedText { Size = V(600, 300), Text = "one\ntwo\n\nthree" });

			var paragraphs = canvas.Descendants(ns + "TextBlock").ToArray();
			// The empty line between "two" and "three" ends the first TextBlock. "two" has no
			// trailing LineBreak, and "three" opens a second TextBlock.
			Assert.Equal(new[] { "Run:one", "LineBreak:", "Run:two" },
				paragraphs[0].Elements().Select(e => e.Name.LocalName + ":" + (string) e.Attribute("Text")));
			Assert.Equal(new[] { "Run:three" },
				paragraphs[1].Elements().Select(e => e.Name.LocalName + ":" + (string) e.Attribute("Text")));
		}
	}
}
