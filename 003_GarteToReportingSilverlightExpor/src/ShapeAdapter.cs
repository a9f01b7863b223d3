/*
 * Abstract base for writers that add one shape's XAML under a page element and return the element
 * written.
 */
namespace GarteTo.Reporting.Silverlight.Export
{
    using System.Drawing.Drawing2D;
    using GarteTo.Reporting.DOM;

    using Xml = System.Xml;

    #region Using directives


    #endregion

    public abstract class ShapeAdapter
    {
        public abstract Xml.XmlElement WriteShape(Xml.XmlElement pageTag, Shape source);
    }
}
