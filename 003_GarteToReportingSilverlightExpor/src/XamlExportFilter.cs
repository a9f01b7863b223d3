/*
 * Exports report pages to XAML: a whole document becomes one Grid holding a Canvas per page, and a
 * single page becomes its own Canvas. A static table maps control types to adapter types. Each
 * filter instance lazily creates one adapter per adapter type and finds a control's adapter by
 * walking up its class hierarchy. Before each page's controls are written, a bookmark table
 * covering the whole document is rebuilt so adapters can resolve links through GetAnchorControl.
 * An optional PageText overlay is written last on each page, and GetImage renders a control to PNG
 * bytes.
 */
namespace GarteTo.Reporting.Silverlight.Export
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;

    using GarteTo.Framework.Drawing;
    using GarteTo.Reporting.DOM;
    using GarteTo.Reporting.Export;

    using IO = System.IO;
    using Xml = System.Xml;

    using ReportPage = GarteTo.Reporting.DOM.Page;
    using ReportPageCollection = GarteTo.Reporting.DOM.PageCollection;

    #endregion
    
    public sealed class XamlExportFilter : ExportFilter
    {
        /// <summary>
        /// Initializes the <see cref="XamlExportFilter"/> class.
        /// </summary>
        static XamlExportFilter()
        {
        	// Registering the factory here makes the format available once the class is first
        	// used.
        	ExportFilter.ExportFilters.Add(XamlExportFilterFactory.Factory);

            // Add standard Xaml adapters.
            RegisterAdapter(typeof(TextBox), typeof(TextBoxXamlAdapter));
            // ReportControl acts as the catch-all: any control with no closer registered ancestor
            // falls back to its adapter.
            RegisterAdapter(typeof(Shape), typeof(ShapeXamlAdapter));
            RegisterAdapter(typeof(ReportControl), typeof(ReportControlXamlAdapter));
            RegisterAdapter(typeof(Box), typeof(BoxXamlAdapter));
            RegisterAdapter(typeof(AdvancedText), typeof(AdvancedTextXamlAdapter));
            RegisterAdapter(typeof(RichText), typeof(RichTextXamlAdapter));
        }

        /// <summary>
        /// Gets the factory of this filter.
        /// </summary>
        /// <returns></returns>
        public override ExportFilterFactory GetFactory()
        {
            return XamlExportFilterFactory.Factory;
        }

        #region Adapter support

        #region Public

        /// <summary>
        /// Registers the adapter.
        /// </summary>
        /// <param name="controlType">The control type.</param>
        /// <param name="adapterType">The adapter type.</param>
        public static void RegisterAdapter(Type controlType, Type adapterType)
        {
            lock (adapters)
            {
                // Dictionary.Add throws ArgumentException if the control type is already
                // registered, so each type can map to only one adapter.
                adapters.Add(controlType, adapterType);
            }
        }

        /// <summary>
        /// Finds the adapter type.
        /// </summary>
        /// <param name="type">The control type.</param>        
        /// <returns></returns>
        public static Type FindAdapterType(Type type)
        {
            // Example: a control class derived from Box but not registered itself resolves to the
            // Box adapter on the second pass, and the loop throws once it reaches object with no
            // match.
            while (type != typeof(object))
            {
                if (adapters.ContainsKey(type))
                {
                    return adapters[type];
                }
                type = type.BaseType;
            }
            throw new Exception();
        }

        #endregion

        #region Private

        /// <summary>
        /// This runs once per filter, on the first GetAdapter call, so adapter types registered
        /// after that are missing from createdAdapters and their lookups fail.
        /// </summary>
        private void CreateAdapters()
        {
            createdAdapters = new Dictionary<Type, XamlAdapter>();
            foreach (Type adapterType in adapters.Values)
            {
                // Control types that share an adapter type share its one instance.
                if (createdAdapters.ContainsKey(adapterType))
                    continue;
                XamlAdapter adapter = (XamlAdapter)Activator.CreateInstance(adapterType);
                // Adapters reach the filter, for example for anchors and images, through this back
                // reference.
                adapter.AttachExportFilter(this);
                createdAdapters.Add(adapterType, adapter);
            }
        }

        #endregion

        #endregion Adapter support

        #region Properties

        [Framework.ExcludeDocumentation]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string PageText
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Gets the adapter.
        /// </summary>
        /// <param name="control">The control.</param>        
        /// <returns></returns>
        public XamlAdapter GetAdapter(ReportControl control)
        {
            // The table is built lazily, so adapters belong to this filter instance rather than
            // being shared between filters.
            if (createdAdapters == null)
            {
                CreateAdapters();
            }

            Type adapterType = FindAdapterType(control.GetType());
            return createdAdapters[adapterType];
        }

        /// <summary>
        /// Exports the document specified.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="stream">The stream.</param>
        public void Export(Document document, IO.Stream stream, IXamlContext xamlContext)
        {
            // Each page is written into its own Canvas under the Grid root.
            var xml = XamlBuilder.CreateXamlDocument("Grid");
            // SelectPages from the base filter decides which pages are written.
            foreach (Page page in SelectPages(document.Pages))
            {
            	var gridTag = XamlBuilder.CreateChildElement(xml.DocumentElement, "Canvas");
                ExportPage(gridTag, page, xamlContext, false);
            }
            XamlBuilder.SaveXamlDocument(xml, stream);
        }

        /// <summary>
        /// Exports the page.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="context"></param>
        public void ExportPage(Page page, IO.Stream stream, IXamlContext context)
        {
            var xml = XamlBuilder.CreateXamlDocument("Canvas");
            ExportPage(xml.DocumentElement, page, context, true);
            XamlBuilder.SaveXamlDocument(xml, stream);
        }
        
        protected override void ExportDocument(Document document, string fileName)
        {
            // Exporting to a file name is not supported; callers use Export or ExportPage with a
            // stream.
            throw new NotSupportedException();
        }

        private void ExportPage(Xml.XmlElement pageElement, Page page, IXamlContext context, bool writeNamespaces)
        {
            // The page size is converted from internal units to pixels for the Canvas.
            pageElement.SetAttribute("Width", XamlBuilder.ConvertInternalUnitToPixel(page.Size.Width));
            pageElement.SetAttribute("Height", XamlBuilder.ConvertInternalUnitToPixel(page.Size.Height));

            // The table is rebuilt for each page from all pages of the document, so links to
            // bookmarks on any page resolve while this page's controls are written.
            CreateAnchors(page.Document.Pages);
            foreach (ReportControl control in page.Controls)
            {
                var adapter = GetAdapter(control);
                adapter.ExportControl(pageElement, control, context);
            }
            // The overlay is written after the controls so it lies on top of them.
            ExportPageText(pageElement, context, page);
        }

        private void ExportPageText(Xml.XmlElement pageElement, IXamlContext context, Page page)
        {
            if(!string.IsNullOrEmpty(PageText))
            {
                // The overlay text box covers the whole page and is drawn in half-transparent red.
                var textBox = new TextBox { Text = PageText, Location = new Vector(0, 0) };
                // The text box is in the page's controls only for its export and is removed once
                // it has been written.
                page.Controls.Add(textBox);
                textBox.Size = new Vector(page.Size.Width, page.Size.Height);
                textBox.TextFill = new SolidFill(Color.FromArgb(128, Color.Red));

                XamlAdapter adapter = GetAdapter(textBox);
                adapter.ExportControl(pageElement, textBox, context);
                page.Controls.Remove(textBox);
            }
        }


        private void CreateAnchors(ReportPageCollection pages)
        {
            anchors = new Dictionary<string, string>();
            for (int pageNum = 0; pageNum < pages.Count; pageNum++)
            {
                ReportPage page = pages[pageNum];

                foreach (ReportControl control in page.Controls)
                {
                    // Empty bookmarks are skipped, and when two controls share a bookmark the
                    // first one met in page order wins.
                    if (!String.IsNullOrEmpty(control.Bookmark)
                        && !anchors.ContainsKey(control.Bookmark))
                    {
                        anchors.Add(control.Bookmark, GetPlace(pageNum, control));
                    }
                }
            }
        }

        private static string GetPlace(int i, ReportControl rc)
        {
            Vector l = rc.Location.ConvertUnits(Unit.InternalUnit, Unit.Pixel);
            Vector s = rc.Size.ConvertUnits(Unit.InternalUnit, Unit.Pixel);

            // A place reads "#page,x,y,width,height" with a zero-based page index and pixel
            // values, formatted with the invariant culture so decimals use a dot, e.g.
            // "#2,96,48,192,24".
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "#{0},{1},{2},{3},{4}",
                i, l.X, l.Y, s.Width, s.Height);
        }

        public string GetAnchorControl(string link)
        {
            // Unknown links return null; anchors is only set by a page export, so this needs an
            // earlier export call.
            if (anchors.ContainsKey(link))
            {
                return anchors[link];
            }
            else
            {
                return null;
            }
        }

        public byte[] GetImage(ReportControl control, int dpi)
        {
            Image image = null;
            // The scale is relative to 96 dpi, e.g. 1.5 at 144 dpi.
            double scale = dpi/96.0;
            // Example: a width of 600 at 144 dpi gives 288 pixels, and the cast to int below
            // truncates any fraction.
            var width = (control.Size.Width/300)*dpi;
            var height = (control.Size.Height/300)*dpi;

            var bmp = new Bitmap((int) width, (int) height);
            var grfx = Graphics.FromImage(bmp);

            try
            {
                // Document units are 1/300 inch, and the scale transform stretches drawing by
                // dpi/96.
                grfx.PageUnit = GraphicsUnit.Document;
                grfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                grfx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                grfx.ScaleTransform((float) scale, (float) scale);
                control.Paint(new PaintArguments(grfx, control.Bounds));
            }
            finally
            {
                if (grfx != null)
                {
                    grfx.Dispose();
                }
            }

            image = bmp;


            if (image != null)
            {
                using(var imageMemoryStream = new IO.MemoryStream())
                {
                    // The rendered bitmap is returned as PNG bytes.
                    image.Save(imageMemoryStream, ImageFormat.Png);
                    return imageMemoryStream.ToArray();
                }
            }

            return null;
        }
        
        /// <summary>
        /// Shared by all filter instances and filled by the static constructor and RegisterAdapter.
        /// </summary>
        private readonly static Dictionary<Type, Type> adapters = new Dictionary<Type, Type>();
        
        /// <summary>
        /// Created per filter by CreateAdapters and null until the first GetAdapter call.
        /// </summary>
        private Dictionary<Type, XamlAdapter> createdAdapters;

        /// <summary>
        /// Maps a bookmark name to its place string and is rebuilt on each page export.
        /// </summary>
        private Dictionary<string, string> anchors;
    }
}
