namespace GarteTo.Reporting.Silverlight.Export
{
    #region Using directives

    using System.Xml;

    using GarteTo.Framework.Drawing;
    using GarteTo.Reporting.DOM;
    using GarteTo.Reporting.Event;

    #endregion

    /// <summary>
    /// Base for writers that turn one kind of report control into XAML; each instance belongs to a
    /// single export filter.
    /// </summary>
    public abstract class XamlAdapter
    {
        /// <summary>
        /// Attaches the export filter.
        /// </summary>
        /// <param name="exportFilter">The export filter.</param>
        internal void AttachExportFilter(XamlExportFilter exportFilter)
        {
            // Called once when the filter creates the adapter; ExportFilter is null before then.
            this.exportFilter = exportFilter;
        }

        /// <summary>
        /// Gets the contained export filter.
        /// </summary>
        /// <value>The export filter.</value>
        public XamlExportFilter ExportFilter
        {
            get { return this.exportFilter; }
        }

        /// <summary>
        /// Exports the control.
        /// </summary>
        /// <param name="pageTag">The page tag.</param>
        /// <param name="reportControl">The control.</param>
        public abstract XmlElement ExportControl(XmlElement pageTag, ReportControl reportControl, IXamlContext context);
        
        #region Private and protected

        /// <summary>
        /// Tolerance for comparing double values in derived adapters.
        /// </summary>
        protected const double Accuracy = 0.01;
        private XamlExportFilter exportFilter;

        #endregion
    }
}
