/*
 * Writes a shape whose style produces a GraphicsPath as a XAML Polygon. If the shape has a shadow
 * offset, a same-shaped shadow Polygon is written first. WriteShape builds the path from the
 * shape's display rectangle, passes it to CreateShadow when an offset exists, then writes the main
 * Polygon. Both elements list the path points and rely on Stretch=Fill to scale them into their
 * own Width and Height. The shape and the shadow are each narrowed by the absolute offset and
 * pushed to opposite sides, so together they stay inside the shape's original bounds.
 */
namespace GarteTo.Reporting.Silverlight.Export
{
    using System.Drawing.Drawing2D;
    using GarteTo.Reporting.DOM;

    using Xml = System.Xml;

    #region Using directives

    using System;
    using System.Drawing;

    #endregion

    public class PolygonAdapter : ShapeAdapter
    {
        public override Xml.XmlElement WriteShape(Xml.XmlElement pageTag, Shape source)
        {
            var graphicsPath = source.ShapeStyle.CreatePath(source.DisplayRectangle);

            // A style that yields no path writes nothing, not even the shadow, and the caller
            // receives null.
            if (graphicsPath == null)
            {
                return null;
            }
            
            // The shadow is appended first so it comes earlier among the page's children and is
            // drawn beneath the shape.
            if (source.Shadow.DX != 0 || source.Shadow.DY != 0)
            {
                CreateShadow(pageTag, source, graphicsPath);
            }

            var rectTag = XamlBuilder.CreateChildElement(pageTag, "Polygon");
            // A negative offset moves the shape, not the shadow: with Y 100 and DY -10 the shape
            // starts at 110 while the shadow stays at 100, and with DY 10 the shape stays at 100.
            rectTag.SetAttribute("Canvas.Top",
                                 XamlBuilder.ConvertInternalUnitToPixel(source.Location.Y - Math.Min(0, source.Shadow.DY)));
            rectTag.SetAttribute("Canvas.Left",
                                 XamlBuilder.ConvertInternalUnitToPixel(source.Location.X - Math.Min(0, source.Shadow.DX)));
            // Example: width 500 and DX 20 give 480, leaving the other 20 units for the shadow's
            // side.
            rectTag.SetAttribute("Width", XamlBuilder.ConvertInternalUnitToPixel(source.Size.Width - Math.Abs(source.Shadow.DX)));
            rectTag.SetAttribute("Height",
                                 XamlBuilder.ConvertInternalUnitToPixel(source.Size.Height - Math.Abs(source.Shadow.DY)));
            // Stretch=Fill maps the point coordinates onto Width and Height, so the points need
            // the right proportions but not absolute page positions.
            rectTag.SetAttribute("Stretch", "Fill");
            XamlBuilder.WriteLineStyle(rectTag, source.Line);

            var pointsString = new System.Text.StringBuilder();
            for (int i = 0; i < graphicsPath.PathPoints.Length;++i )
            {
                pointsString.Append(XamlBuilder.ConvertInternalUnitToPixel(graphicsPath.PathPoints[i].X));
                pointsString.Append(",");
                pointsString.Append(XamlBuilder.ConvertInternalUnitToPixel(graphicsPath.PathPoints[i].Y));
                // Points become "x,y" pairs separated by single spaces, with none after the last,
                // e.g. "0,0 10,0 5,8".
                if(i != graphicsPath.PathPoints.Length-1)
                {
                    pointsString.Append(" ");
                }
            }

            rectTag.SetAttribute("Points", pointsString.ToString());
            
            XamlBuilder.WriteFill(rectTag, source.Location, source.Size, source.Fill, "Fill", 0, 0);
            return rectTag;
        }

        private void CreateShadow(Xml.XmlElement pageTag, Shape source, GraphicsPath graphicsPath)
        {
            var rectTag = XamlBuilder.CreateChildElement(pageTag, "Polygon");
            // This mirrors the main shape: a positive offset moves the shadow, so with X 100 and
            // DX 20 the shadow starts at 120 and the shape at 100.
            rectTag.SetAttribute("Canvas.Top",
                                 XamlBuilder.ConvertInternalUnitToPixel(source.Location.Y + Math.Max(0, source.Shadow.DY)));
            rectTag.SetAttribute("Canvas.Left",
                                 XamlBuilder.ConvertInternalUnitToPixel(source.Location.X + Math.Max(0, source.Shadow.DX)));

            // Max(0, ...) keeps the size from going negative when the offset is larger than the
            // shape.
            rectTag.SetAttribute("Width",
                                 XamlBuilder.ConvertInternalUnitToPixel(Math.Max(0,
                                                                                 source.Size.Width -
                                                                                 Math.Abs(source.Shadow.DX))));
            rectTag.SetAttribute("Height",
                                 XamlBuilder.ConvertInternalUnitToPixel(Math.Max(0,
                                                                                 source.Size.Height -
                                                                                 Math.Abs(source.Shadow.DY))));
            rectTag.SetAttribute("Stretch", "Fill");
            
            var pointsString = new System.Text.StringBuilder();
            for (int i = 0; i < graphicsPath.PathPoints.Length; ++i)
            {
                pointsString.Append(XamlBuilder.ConvertInternalUnitToPixel(graphicsPath.PathPoints[i].X));
                pointsString.Append(",");
                pointsString.Append(XamlBuilder.ConvertInternalUnitToPixel(graphicsPath.PathPoints[i].Y));
                if (i != graphicsPath.PathPoints.Length - 1)
                {
                    pointsString.Append(" ");
                }
            }

            rectTag.SetAttribute("Points", pointsString.ToString());
            
            // The shadow uses the shadow's own fill and gets no line style, so it is drawn without
            // an outline.
            XamlBuilder.WriteFill(rectTag, source.Location, source.Size, source.Shadow.Fill, "Fill", 0, 0);
        }
    }
}
