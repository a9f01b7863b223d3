/*
 * Exports a rich-text report control as a XAML StackPanel placed at the control's location and
 * size. A WPF TextRange first converts the RTF content to flow-document XAML, which is then read
 * node by node. Each Paragraph becomes a wrapping TextBlock, each Run becomes a Run with its text
 * in an attribute, and Span formatting is copied onto the current TextBlock. Only a fixed set of
 * formatting attributes is carried over, and only when present.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Documents;
using System.Xml;
using GarteTo.Reporting.DOM;
namespace GarteTo.Reporting.Silverlight.Export
{
    public class RichTextXamlAdapter : BoxXamlAdapter
    {
        #region Methods explicit implementation

        public override XmlElement ExportControl(XmlElement pageTag, ReportControl reportControl, IXamlContext context)
        {
            base.ExportControl(pageTag, reportControl, context);
            RichText rc = (RichText) reportControl;
            MemoryStream xamlStream = GetXamlStream(rc.RTFText);
            XmlReader reader = XmlReader.Create(xamlStream);
            XmlElement retValue = XamlBuilder.CreateChildElement(pageTag, "StackPanel");
            retValue.SetAttribute("Canvas.Left", XamlBuilder.ConvertInternalUnitToPixel(rc.Location.X));
            retValue.SetAttribute("Canvas.Top", XamlBuilder.ConvertInternalUnitToPixel(rc.Location.Y));
            retValue.SetAttribute("Width", XamlBuilder.ConvertInternalUnitToPixel(rc.Size.Width));
            retValue.SetAttribute("Height", XamlBuilder.ConvertInternalUnitToPixel(rc.Size.Height));

            if(!string.IsNullOrEmpty(rc.ToolTip))
            {
                retValue.SetAttribute("ToolTipService.ToolTip", rc.ToolTip);
            }
            XamlBuilder.WriteHyperLink(retValue, this.ExportFilter, rc);

            // Tracks where new Runs are added: the StackPanel outside a paragraph, or the
            // paragraph's TextBlock inside one.
            XmlElement textElement = retValue;
            
            bool skipRead = false;
            // After a Run the reader already sits on the following node, so skipRead makes the
            // loop handle that node before calling Read again.
            while (skipRead || reader.Read())
            {
              skipRead = false;
              if(reader.NodeType == XmlNodeType.EndElement)
              {
                  if (reader.LocalName == "Paragraph")
                  {
                      // Closing a paragraph returns to the StackPanel, so the next paragraph's
                      // TextBlock becomes a sibling rather than a nested element.
                      textElement = retValue;
                  }
              }
              else
                switch (reader.LocalName)
                {
                    case "Paragraph":
                        textElement = XamlBuilder.CreateChildElement(textElement, "TextBlock");
                        textElement.SetAttribute("TextWrapping", "Wrap");
                        WriteAttributeStringChecked(textElement, "FontFamily", reader.GetAttribute("FontFamily"));
                        WriteAttributeStringChecked(textElement, "Margin", reader.GetAttribute("Margin"));
                        WriteAttributeStringChecked(textElement, "TextAlignment", reader.GetAttribute("TextAlignment"));
                        WriteAttributeStringChecked(textElement, "FontSize", reader.GetAttribute("FontSize"));
                        WriteAttributeStringChecked(textElement, "FontStyle", reader.GetAttribute("FontStyle"));
                        WriteAttributeStringChecked(textElement, "FontWeight", reader.GetAttribute("FontWeight"));
                        break;
                    case "Run":
                        XmlElement runElement = XamlBuilder.CreateChildElement(textElement, "Run");
                        // ReadElementContentAs moves the reader past the Run's end element onto the
                        // next node, so that node is handled without another Read.
                        WriteAttributeStringChecked(runElement, "Text", reader.ReadElementContentAs(typeof(string), null).ToString());
                        skipRead = true;
                        break;
                    case "Span":
                        // Span values are set on the enclosing TextBlock rather than on a separate
                        // element. When a paragraph holds several Spans, the last one that
                        // supplies an attribute sets it for the whole paragraph.
                        WriteAttributeStringChecked(textElement, "TextDecorations", reader.GetAttribute("TextDecorations"));
                        WriteAttributeStringChecked(textElement, "Foreground", reader.GetAttribute("Foreground"));
                        WriteAttributeStringChecked(textElement, "FontWeight", reader.GetAttribute("FontWeight"));
                        WriteAttributeStringChecked(textElement, "FontStyle", reader.GetAttribute("FontStyle"));
                        break;

                }
            }
            // The stream returned by GetXamlStream is owned here and is closed once all nodes have
            // been read.
            xamlStream.Close();
            return retValue;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// GetAttribute returns null for a missing attribute, so skipping null and empty values
        /// keeps absent formatting from being written as empty attributes.
        /// </summary>
        private void WriteAttributeStringChecked(XmlElement pageTag, string attributeName, string attributeValue)
        {
            if (!string.IsNullOrEmpty(attributeValue))
                pageTag.SetAttribute(attributeName, attributeValue);
        }

        private MemoryStream GetXamlStream(string rtfText)
        {
            FlowDocument fdoc = new FlowDocument();
            TextRange textRange = new TextRange(fdoc.ContentStart, fdoc.ContentEnd);

            // The first stream carries the RTF into TextRange.Load, and the second receives the
            // XAML and is returned still open for the caller.
            MemoryStream stream = new MemoryStream();
            MemoryStream xamlStream = new MemoryStream();

            // Write the RTF text into the document text range.
            using (StreamWriter writer = new StreamWriter(stream))
            {
                writer.Write(rtfText);
                // Flush pushes the written text into the stream, and resetting Position lets Load
                // read it from the start. The XAML stream is rewound the same way so the reader
                // starts at its first byte. Disposing the writer closes only the RTF stream.
                writer.Flush();
                stream.Position = 0;
                textRange.Load(stream, DataFormats.Rtf);
                textRange.Save(xamlStream, DataFormats.Xaml);
                xamlStream.Position = 0;
            }
            return xamlStream;
        }
        #endregion

        #region Constructors

        public RichTextXamlAdapter() { }

        #endregion Constructors
        
    }
}
