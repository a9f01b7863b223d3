/*
 * Renders an ellipse shape as XAML Ellipse elements on a page canvas, with an optional drop
 * shadow. When the shadow offset is nonzero, a second ellipse with the shadow fill is written
 * first. Both ellipses are shrunk by the absolute offset, so together they stay inside the shape's
 * bounds.
 */
using System;
using System.Drawing;
using System.Xml;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Silverlight.Export
{
    public class EllipseAdapter : ShapeAdapter
    {
        #region Constructors

        public EllipseAdapter() { }

        #endregion Constructors

        #region Methods

        public override XmlElement WriteShape(XmlElement pageTag, Shape source)
        {
            // Writing the shadow before the main ellipse puts it earlier among the canvas
            // children, so it is drawn underneath.
            if (source.Shadow.DX != 0 || source.Shadow.DY != 0)
                WriteShadow(pageTag, source);

            XmlElement retValue = XamlBuilder.CreateChildElement(pageTag, "Ellipse");
            // A negative offset moves the main ellipse toward positive coordinates. With X 10,
            // width 100 and DX -5, the main ellipse sits at 15 with width 95 and the shadow at 10,
            // so together they span 10 to 110.
            retValue.SetAttribute("Canvas.Top", XamlBuilder.ConvertInternalUnitToPixel(source.Location.Y - Math.Min(0, source.Shadow.DY)));
            retValue.SetAttribute("Canvas.Left", XamlBuilder.ConvertInternalUnitToPixel(source.Location.X - Math.Min(0, source.Shadow.DX)));
            // Clamped at zero so an offset larger than the shape never yields a negative size.
            retValue.SetAttribute("Width", XamlBuilder.ConvertInternalUnitToPixel(Math.Max(0, source.Size.Width - Math.Abs(source.Shadow.DX))));
            retValue.SetAttribute("Height", XamlBuilder.ConvertInternalUnitToPixel(Math.Max(0, source.Size.Height - Math.Abs(source.Shadow.DY))));
            XamlBuilder.WriteLineStyle(retValue, source.Line);
            XamlBuilder.WriteFill(retValue, source.Location, source.Size, source.Fill, "Fill", 0, 0);

            return retValue;
        }

        private void WriteShadow(XmlElement pageTag, Shape source)
        {
            XmlElement retValue = XamlBuilder.CreateChildElement(pageTag, "Ellipse");
            retValue.SetAttribute("Canvas.Top", XamlBuilder.ConvertInternalUnitToPixel(source.Location.Y + Math.Max(0, source.Shadow.DY)));
            retValue.SetAttribute("Canvas.Left", XamlBuilder.ConvertInternalUnitToPixel(source.Location.X + Math.Max(0, source.Shadow.DX)));
            retValue.SetAttribute("Width", XamlBuilder.ConvertInternalUnitToPixel(Math.Max(0, source.Size.Width - Math.Abs(source.Shadow.DX))));
            retValue.SetAttribute("Height", XamlBuilder.ConvertInternalUnitToPixel(Math.Max(0, source.Size.Height - Math.Abs(source.Shadow.DY))));
            XamlBuilder.WriteFill(retValue, source.Location, source.Size, source.Shadow.Fill, "Fill", 0, 0);
        }

        #endregion Methods
    }
}
