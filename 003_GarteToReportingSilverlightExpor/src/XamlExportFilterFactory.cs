/*
 * Creates XAML export filters and names their format "Xaml" and their file extension "xaml". The
 * factory is one lazily created instance reached through Factory, which the filter's static
 * constructor registers with the export framework. Each CreateFilter call returns a new filter
 * with its own adapters and anchors.
 */
namespace GarteTo.Reporting.Silverlight.Export
{
    using Framework;

    #region Using directives


    using GarteTo.Reporting.DOM;
    using GarteTo.Reporting.Export;

    using Document = GarteTo.Reporting.DOM.Document;

    #endregion

    public sealed class XamlExportFilterFactory : ExportFilterFactory
    {
        /// <summary>
        /// The constructor is private, so Factory is the only way to get an instance.
        /// </summary>
        private XamlExportFilterFactory()
        {
        }

        public static XamlExportFilterFactory Factory
        {
            get
            {
                if (factory == null)
                {
                    factory = new XamlExportFilterFactory();
                }
                return factory;
            }
        }

        public override ExportFilter CreateFilter()
        {
            return new XamlExportFilter();
        }

        public override string GetFilterFormat()
        {
            return "Xaml";
        }

        public override string GetFilterFileExtension()
        {
            return "xaml";
        }

        private static XamlExportFilterFactory factory = null;
    }
}
