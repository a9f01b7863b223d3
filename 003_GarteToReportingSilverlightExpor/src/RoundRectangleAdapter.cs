/*
 * Writes a rounded-rectangle shape as a XAML Rectangle with equal corner radii. When the shape has
 * a shadow offset, a same-sized shadow Rectangle is written as well. WriteShape computes the size
 * left after removing the offset, derives the corner radius once and passes it to CreateShadow
 * before writing the main element, so the shape and its shadow get identical corners. Positions
 * follow the polygon writer's rule: a positive offset shifts the shadow, a negative one shifts the
 * shape.
 */
namespace GarteTo.Reporting.Silverlight.Export
{
    using GarteTo.Reporting.DOM;

    using Xml = System.Xml;

    #region Using directives

    using System;
    using System.Drawing;

    #endregion

    public class RoundRectangleAdapter : ShapeAdapter
    {
        public override Xml.XmlElement WriteShape(Xml.XmlElement pageTag, Shape source)
        {
            // The offset is taken out of the size of both elements and clamped at zero, so a large
            // offset gives an empty rectangle instead of a negative size.
            double actualWidth = Math.Max(0,
                                                         source.Size.Width -
                                                         Math.Abs(source.Shadow.DX));
            double actualHeight = Math.Max(0,
                                                         source.Size.Height -
                                                         Math.Abs(source.Shadow.DY));

            // The cast throws InvalidCastException if the shape's style is any other type, so this
            // adapter must only receive rounded-rectangle shapes.
            var roundRectangle = (Framework.Drawing.RoundRectangleShape)source.ShapeStyle;
            // Round is a fraction of the shorter side: 480 by 300 with Round 0.1 gives a radius of
            // 30.
            double radius = Math.Min(actualWidth, actualHeight)*roundRectangle.Round;


            // The shadow is written before the main Rectangle so it lies beneath it.
            if (source.Shadow.DX != 0 || source.Shadow.DY != 0)
            {
                CreateShadow(pageTag, source, radius);
            }

            var rectTag = XamlBuilder.CreateChildElement(pageTag, "Rectangle");
            rectTag.SetAttribute("Canvas.Top",
                                 XamlBuilder.ConvertInternalUnitToPixel(source.Location.Y - Math.Min(0, source.Shadow.DY)));
            rectTag.SetAttribute("Canvas.Left",
                                 XamlBuilder.ConvertInternalUnitToPixel(source.Location.X - Math.Min(0, source.Shadow.DX)));
            rectTag.SetAttribute("Width", XamlBuilder.ConvertInternalUnitToPixel(actualWidth));
            rectTag.SetAttribute("Height",
                                 XamlBuilder.ConvertInternalUnitToPixel(actualHeight));
            XamlBuilder.WriteLineStyle(rectTag, source.Line);

            rectTag.SetAttribute("RadiusX", XamlBuilder.ConvertInternalUnitToPixel(radius));
            rectTag.SetAttribute("RadiusY", XamlBuilder.ConvertInternalUnitToPixel(radius));

            XamlBuilder.WriteFill(rectTag, source.Location, source.Size, source.Fill, "Fill", 0, 0);
            return rectTag;
        }

        private void CreateShadow(Xml.XmlElement pageTag, Shape source, double radius)
        {
            var rectTag = XamlBuilder.CreateChildElement(pageTag, "Rectangle");
            rectTag.SetAttribute("Canvas.Top",
                                 XamlBuilder.ConvertInternalUnitToPixel(source.Location.Y + Math.Max(0, source.Shadow.DY)));
            rectTag.SetAttribute("Canvas.Left",
                                 XamlBuilder.ConvertInternalUnitToPixel(source.Location.X + Math.Max(0, source.Shadow.DX)));

            rectTag.SetAttribute("Width",
                                 XamlBuilder.ConvertInternalUnitToPixel(Math.Max(0,
                                                                                 source.Size.Width -
                                                                                 Math.Abs(source.Shadow.DX))));
            rectTag.SetAttribute("Height",
                                 XamlBuilder.ConvertInternalUnitToPixel(Math.Max(0,
                                                                                 source.Size.Height -
                                                                                 Math.Abs(source.Shadow.DY))));

            // The shadow uses the same radius as the main element, computed from the reduced size.
            rectTag.SetAttribute("RadiusX", XamlBuilder.ConvertInternalUnitToPixel(radius));
            rectTag.SetAttribute("RadiusY", XamlBuilder.ConvertInternalUnitToPixel(radius));
            XamlBuilder.WriteFill(rectTag, source.Location, source.Size, source.Shadow.Fill, "Fill", 0, 0);
        }
    }
}
