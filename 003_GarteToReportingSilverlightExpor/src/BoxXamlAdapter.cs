/*
 * Exports a box report control as a XAML Rectangle, placed on the page canvas in pixels. Pictures,
 * widgets and charts are filled with an image brush whose source URL comes from the export
 * context; other boxes get their own fill when one is set. Rotation is applied about the
 * rectangle's centre. SetBorder runs last because it may overwrite the position and size just
 * written. A uniform border becomes the rectangle's stroke, and a mixed border becomes four
 * coloured polygons beside the rectangle.
 */
using System.Xml;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Silverlight.Export
{
    public class BoxXamlAdapter : XamlAdapter
    {
        public override XmlElement ExportControl(XmlElement pageTag, ReportControl reportControl, IXamlContext context)
        {
            var box = reportControl as Box;
            var rectTag = XamlBuilder.CreateChildElement(pageTag, "Rectangle");
            // Converted once and reused for the size attributes and, halved, as the rotation
            // pivot.
            double width = Unit.Convert(reportControl.Size.Width, Unit.InternalUnit, Unit.Pixel);
            double height = Unit.Convert(reportControl.Size.Height, Unit.InternalUnit, Unit.Pixel);

            rectTag.SetAttribute("Canvas.Left", XamlBuilder.ConvertInternalUnitToPixel(reportControl.Location.X));
            rectTag.SetAttribute("Canvas.Top", XamlBuilder.ConvertInternalUnitToPixel(reportControl.Location.Y));
            rectTag.SetAttribute("Width", XamlBuilder.ToFormattedString(width));
            rectTag.SetAttribute("Height", XamlBuilder.ToFormattedString(height));
           
            if ( box is Picture || box is Widget || box is ChartControl )
            {
                var fillTag = XamlBuilder.CreateChildElement(rectTag, string.Format("{0}.{1}", "Rectangle", "Fill"));
                var imageTag = XamlBuilder.CreateChildElement(fillTag, "ImageBrush");
                imageTag.SetAttribute("ImageSource", context.GetUrl(box));
                if (box is Picture)
                {
                    // Only PictureSizeMode.Stretch maps to Fill; every other size mode is shown
                    // Uniform, which keeps the image's aspect ratio.
                    imageTag.SetAttribute("Stretch", (box as Picture).SizeMode == PictureSizeMode.Stretch ? "Fill" : "Uniform");
                }
            }
            else if (box.Fill != null && !(box.Fill is EmptyFill))
            {
                XamlBuilder.WriteFill(rectTag, reportControl.Location, reportControl.Size, box.Fill, "Fill", 0, 0);
            }

            if ( box.Angle != 0 )
            {
                XamlBuilder.Rotate(rectTag, box.Angle, width / 2, height / 2);
            }

            // Must follow the attributes above, since a uniform border replaces Canvas.Left,
            // Canvas.Top, Width and Height.
            SetBorder(rectTag, box);

            return rectTag;
        }

        /// <summary>
        /// Does nothing when Border is null. parentTag is the element holding the rectangle, which
        /// is pageTag when called from ExportControl.
        /// </summary>
        protected void SetBorder(XmlElement rectTag, Box box)
        {
            if (box.Border != null)
            {
                var parentTag = rectTag.ParentNode as XmlElement;
                if (box.Border.AllLinesSameStyle)
                {
                    // The line width is given in pixels and converted to internal units so it can
                    // be combined with Location and Size. BottomLine stands for all four sides,
                    // since they share one style.
                    var width = Unit.Convert(box.Border.BottomLine.Width, Unit.Pixel, Unit.InternalUnit);
                    // With line width w, the rectangle moves out by w/2 and grows by w, so its
                    // bounds extend w/2 beyond each box edge.
                    rectTag.SetAttribute("Canvas.Left", XamlBuilder.ConvertInternalUnitToPixel((box.Location.X - width / 2)));
                    rectTag.SetAttribute("Canvas.Top", XamlBuilder.ConvertInternalUnitToPixel((box.Location.Y - width / 2)));
                    rectTag.SetAttribute("Width", XamlBuilder.ConvertInternalUnitToPixel((box.Size.Width + width)));
                    rectTag.SetAttribute("Height", XamlBuilder.ConvertInternalUnitToPixel((box.Size.Height + width)));
                    XamlBuilder.WriteLineStyle(rectTag, box.Border.BottomLine);
                    // Returning here means no per-side polygons are added.
                    return;
                }
                // Otherwise each side becomes its own filled polygon, added as a sibling of the
                // rectangle on the parent element, or on a canvas there turned with the box when
                // the box has an angle. Each side is a trapezoid whose ends are cut
                // diagonally, so neighbouring sides of different widths meet at the corners
                // without overlapping.
                var topLineWidth = Unit.Convert(box.Border.TopLine.Width, Unit.Pixel, Unit.InternalUnit);
                var bottomLineWidth = Unit.Convert(box.Border.BottomLine.Width, Unit.Pixel, Unit.InternalUnit);
                var leftLineWidth = Unit.Convert(box.Border.LeftLine.Width, Unit.Pixel, Unit.InternalUnit);
                var rightLineWidth = Unit.Convert(box.Border.RightLine.Width, Unit.Pixel, Unit.InternalUnit);

                // The polygons are siblings of the rectangle, not children, so they would not turn
                // with it. Instead they go into a new canvas rotated about the box centre in page
                // pixels, and their coordinates stay unrotated.
                if (box.Angle != 0)
                {
                    parentTag = XamlBuilder.CreateChildElement(parentTag, "Canvas");
                    XamlBuilder.Rotate(parentTag, box.Angle,
                        Unit.Convert(box.Location.X + box.Size.Width / 2, Unit.InternalUnit, Unit.Pixel),
                        Unit.Convert(box.Location.Y + box.Size.Height / 2, Unit.InternalUnit, Unit.Pixel));
                }

                XamlBuilder.WritePolygon(parentTag, box.Border.TopLine.Color, new[]{
                    box.Location.X - leftLineWidth/2, box.Location.Y - topLineWidth/2,
                    box.Location.X + box.Size.Width + rightLineWidth/2, box.Location.Y - topLineWidth/2,
                    box.Location.X + box.Size.Width - rightLineWidth/2, box.Location.Y + topLineWidth/2,
                    box.Location.X + leftLineWidth/2, box.Location.Y + topLineWidth/2 
                });

                XamlBuilder.WritePolygon(parentTag, box.Border.BottomLine.Color, new[]{
                    box.Location.X + leftLineWidth/2, box.Location.Y + box.Size.Height - bottomLineWidth/2,
                    box.Location.X + box.Size.Width - rightLineWidth/2, box.Location.Y + box.Size.Height - bottomLineWidth/2,
                    box.Location.X + box.Size.Width + rightLineWidth/2, box.Location.Y + box.Size.Height + bottomLineWidth/2,
                    box.Location.X - leftLineWidth/2, box.Location.Y + box.Size.Height + bottomLineWidth/2 
                });

                // The left and right polygons reuse the corner points of the top and bottom
                // polygons, so the shared diagonal edges meet exactly.
                XamlBuilder.WritePolygon(parentTag, box.Border.LeftLine.Color, new[]{
                    box.Location.X - leftLineWidth/2, box.Location.Y - topLineWidth/2,
                    box.Location.X + leftLineWidth/2, box.Location.Y + topLineWidth/2,
                    box.Location.X + leftLineWidth/2, box.Location.Y + box.Size.Height - bottomLineWidth/2,
                    box.Location.X - leftLineWidth/2, box.Location.Y + box.Size.Height + bottomLineWidth/2
                });

                XamlBuilder.WritePolygon(parentTag, box.Border.RightLine.Color,new[]{
                    box.Location.X + box.Size.Width - rightLineWidth/2, box.Location.Y + topLineWidth/2 ,
                    box.Location.X + box.Size.Width + rightLineWidth/2, box.Location.Y - topLineWidth/2,
                    box.Location.X + box.Size.Width + rightLineWidth/2, box.Location.Y + box.Size.Height + bottomLineWidth/2,
                    box.Location.X + box.Size.Width - rightLineWidth/2, box.Location.Y + box.Size.Height - bottomLineWidth/2
                });
            }
        }
    }
}
