/*
 * Exports an advanced-text report control as Silverlight XAML. The inherited box export first
 * writes the background rectangle, and then a positioned, rotated Grid holding a StackPanel is
 * laid over it. The control's formatted text drives the nested XamlFormatter through the
 * IFormattedTextBuilder callbacks. Each paragraph becomes a wrapping TextBlock, consecutive text
 * sharing one style object becomes a Run, and LineBreak elements separate lines. The formatter
 * keeps the current TextBlock, a text buffer and the current style as state shared between
 * callbacks, so NewParagraph must come before any OutText, NewLine or EndParagraph of that
 * paragraph.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using GarteTo.Framework;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Silverlight.Export
{
    public class AdvancedTextXamlAdapter : BoxXamlAdapter
    {
        public override XmlElement ExportControl(XmlElement pageTag, ReportControl reportControl, IXamlContext context)
        {
            // Writes the box rectangle (fill, rotation, border) into pageTag first, so the grid
            // added next follows it in the page and the text lies over the background. The element
            // returned by the base call is discarded and the grid is returned instead.
            base.ExportControl(pageTag, reportControl, context);
            // A control of any other type throws InvalidCastException here.
            var advancedText = (AdvancedText)reportControl;
            var formattedText = advancedText.GetFormattedText();

            var gridTag = XamlBuilder.CreateChildElement(pageTag, "Grid");
            if (!string.IsNullOrEmpty(advancedText.ToolTip))
            {
                gridTag.SetAttribute("ToolTipService.ToolTip", advancedText.ToolTip);
            }
            XamlBuilder.WriteHyperLink(gridTag, ExportFilter, advancedText);
            gridTag.SetAttribute("Canvas.Left", XamlBuilder.ConvertInternalUnitToPixel(advancedText.Location.X));
            gridTag.SetAttribute("Canvas.Top", XamlBuilder.ConvertInternalUnitToPixel(advancedText.Location.Y));
            gridTag.SetAttribute("Width", XamlBuilder.ConvertInternalUnitToPixel(advancedText.Size.Width));
            gridTag.SetAttribute("Height", XamlBuilder.ConvertInternalUnitToPixel(advancedText.Size.Height));
            // The grid turns about its own centre: for a control 200 by 100 pixels in size the
            // pivot is (100, 50) in the grid's coordinates.
            XamlBuilder.Rotate(gridTag, advancedText.Angle, Unit.Convert(advancedText.Size.Width, Unit.InternalUnit, Unit.Pixel) / 2, Unit.Convert(advancedText.Size.Height, Unit.InternalUnit, Unit.Pixel) / 2);
            var textTag = XamlBuilder.CreateChildElement(gridTag, "StackPanel");
            // Margins are reordered to match the rotation before being written; any angle other
            // than 0, 90, 180 or 270 throws from RotateMargins.
            var margins = RotateMargins(advancedText.Margins, advancedText.Angle);
            XamlBuilder.WriteMargin(textTag, margins);
            // Only the vertical placement of the whole text comes from TextAlign; horizontal
            // alignment is set per paragraph from its ParagraphStyle. A value outside these nine
            // leaves VerticalAlignment unset.
            switch (advancedText.TextAlign)
            {
                case System.Drawing.ContentAlignment.TopLeft:
                case System.Drawing.ContentAlignment.TopCenter:
                case System.Drawing.ContentAlignment.TopRight:
                    textTag.SetAttribute("VerticalAlignment", "Top");
                    break;
                case System.Drawing.ContentAlignment.MiddleLeft:
                case System.Drawing.ContentAlignment.MiddleCenter:
                case System.Drawing.ContentAlignment.MiddleRight:
                    textTag.SetAttribute("VerticalAlignment", "Center");
                    break;
                case System.Drawing.ContentAlignment.BottomLeft:
                case System.Drawing.ContentAlignment.BottomCenter:
                case System.Drawing.ContentAlignment.BottomRight:
                    textTag.SetAttribute("VerticalAlignment", "Bottom");
                    break;
            }

            var formatter = new XamlFormatter(textTag, context);
            // Half the difference between width and height, in internal units: a 200 by 100
            // control gives 50, and a square gives 0. The formatter uses it only for 90 and 270
            // degrees.
            formatter.Shift = Math.Abs(advancedText.Size.Width - advancedText.Size.Height) / 2 ;
            formatter.Alignment = advancedText.TextAlign;
            formatter.Angle = advancedText.Angle;
            // Build calls the formatter callbacks below, which append one TextBlock per paragraph
            // to the StackPanel.
            formattedText.Build(formatter, advancedText.Bounds);

            return gridTag;
        }

        /// <summary>
        /// Returns the margins with their sides reordered for a quarter, half or three-quarter
        /// turn. At 0 the same instance is returned unchanged, and any other angle throws.
        /// </summary>
        private Margins RotateMargins(Margins margins, int angle)
        {
            switch (angle)
            {
                case 0:
                    {
                        return margins;
                    }
                case 90:
                    {
                        return new Margins(margins.Right, margins.Left, margins.Top, margins.Bottom);
                    }
                case 180:
                    {
                        return new Margins(margins.Bottom, margins.Top, margins.Right, margins.Left);
                    }
                case 270:
                    {
                        return new Margins(margins.Left, margins.Right, margins.Bottom, margins.Top); ;
                    }
                default:
                    throw ExceptionBuilder.ArgumentEqual("Angle", angle);
            }
        }

        /// <summary>
        /// Receives the text layout callbacks and writes XAML elements instead of drawing.
        /// GetTextMetric returns one fixed metric for any text, OutLine writes nothing, and every
        /// TextBlock is given TextWrapping Wrap.
        /// </summary>
        private class XamlFormatter : IFormattedTextBuilder
        {
            /// <summary>
            /// StackPanel that receives one TextBlock per paragraph.
            /// </summary>
            private XmlElement xmlElement;
            /// <summary>
            /// TextBlock of the current paragraph; null until the first NewParagraph.
            /// </summary>
            private XmlElement textTag;
            /// <summary>
            /// Text waiting to be written as one Run; recreated by NewParagraph and after each
            /// flush in OutText and NewLine.
            /// </summary>
            private StringBuilder builder;
            /// <summary>
            /// Style of the buffered text, compared by reference, so two equal but distinct style
            /// objects still split the text into separate runs.
            /// </summary>
            private TextStyle curStyle;
            private IXamlContext xamlContext;
            /// <summary>
            /// True until the first NewLine of a paragraph. It suppresses the LineBreak before the
            /// first line and the placeholder space in EndParagraph.
            /// </summary>
            private bool isFirstLine = true;

            public double Shift { get; set; }
            public int Angle { get; set; }
            public System.Drawing.ContentAlignment Alignment { get; set; }

            public XamlFormatter(XmlElement xmlElement, IXamlContext context)
            {
                xamlContext = context;
                this.xmlElement = xmlElement;
            }

            public void StartBuild() { }

            public void OutText(string text, TextStyle style, TextMetric metric, double shift, StringFormat format)
            {
                // Flushes only when the style object changes and a previous style exists, so
                // consecutive pieces in one style merge into a single Run. The first piece of a
                // paragraph never flushes, because NewParagraph resets curStyle to null.
                if (!ReferenceEquals(style, curStyle) && !ReferenceEquals(curStyle, null))
                {
                    AddRun(builder.ToString(), curStyle);
                    builder = new StringBuilder();
                }
                curStyle = style;

                builder.Append(text);
            }

            /// <summary>
            /// The interface form forwards with no StringFormat, which OutText does not read.
            /// </summary>
            void IFormattedTextBuilder.OutText(string text, TextStyle style, TextMetric metric, double shift)
            {
                OutText(text, style, metric, shift, null);
            }

            public void OutLine(System.Drawing.Color color, double width, double startX, double endX, double y) { }
            public TextMetric GetTextMetric(string text, TextStyle style)
            {
                // Every string, an empty one included, gets the same metric of 1, 1, 1.
                return new TextMetric(1, 1, 1);
            }

            public void EndParagraph()
            {
                // Writes whatever text remains. The buffer is not cleared here; the next
                // NewParagraph replaces it.
                if (builder.Length > 0)
                {
                    AddRun(builder.ToString(), curStyle);
                }
                else
                {
                    // An empty buffer after at least one NewLine yields a single-space Run.
                    // curStyle can still be null here if no text arrived, and AddRun then writes
                    // the Run without colour or font.
                    if (!isFirstLine)
                        AddRun(" ", curStyle);
                }
            }

            public void NewLine(Vector startPoint, TextMetric lineMetric)
            {
                // No LineBreak is written before the first line, so a paragraph never starts with
                // an empty line; the previous line's text is written before the break.
                if (!isFirstLine)
                {
                    // Skipping the flush for an empty buffer avoids empty Run elements. curStyle
                    // is kept, so text on the next line is still compared against it.
                    if (builder.Length > 0)
                    {
                        AddRun(builder.ToString(), curStyle);
                        builder = new StringBuilder();
                    }
                    XamlBuilder.CreateChildElement(textTag, "LineBreak");
                }
                isFirstLine = false;
            }

            public void StartParagraph() { }
            public void EndBuild() { }

            public void NewParagraph(ParagraphStyle style)
            {
                // Each paragraph gets its own TextBlock inside the StackPanel, so paragraphs stack
                // vertically.
                textTag = XamlBuilder.CreateChildElement(xmlElement, "TextBlock");
                textTag.SetAttribute("TextWrapping", "Wrap");
                // Paragraph alignments other than Left, Center and Right leave TextAlignment
                // unset.
                switch (style.Alignment)
                {
                    case ParagraphAlignment.Left:
                        textTag.SetAttribute("TextAlignment", "Left");
                        break;
                    case ParagraphAlignment.Center:
                        textTag.SetAttribute("TextAlignment", "Center");
                        break;
                    case ParagraphAlignment.Right:
                        textTag.SetAttribute("TextAlignment", "Right");
                        break;
                }

                XamlBuilder.WriteMargin(textTag,
                    new Margins(style.TopIndent, style.BottomIndent, style.LeftIndent, style.RightIndent));

                WriteShiftTextBlock(textTag, style);

                // Resets the per-paragraph state. This must run before the paragraph's first
                // OutText, NewLine or EndParagraph, because builder is null until then.
                isFirstLine = true;
                builder = new StringBuilder();
                curStyle = null;
            }

            /// <summary>
            /// Writes one Run under the current paragraph. With a null style only the text is
            /// written; otherwise the colour as hex, any underline and the font through the shared
            /// context are added.
            /// </summary>
            private void AddRun(string text, TextStyle style)
            {
                var runTag = XamlBuilder.CreateChildElement(textTag, "Run");
                runTag.SetAttribute("Text", text);
                if (style != null)
                {
                    runTag.SetAttribute("Foreground", XamlBuilder.ColorToHex(style.TextColor));
                    if (style.Underline == FontStyleMode.Underline)
                        runTag.SetAttribute("TextDecorations", "Underline");
                    XamlBuilder.WriteFont(runTag, style.Font, xamlContext);

                }
            }

            /// <summary>
            /// Computes an offset for quarter-turned text, the same for 90 and 270 degrees. Left
            /// paragraphs get xShift -Shift and Right +Shift; Top alignments give yShift +Shift and
            /// Bottom -Shift; centred cases stay 0. With Shift 50, a Left paragraph under TopLeft
            /// gives (-50, 50). Other angles leave both offsets at 0.
            /// </summary>
            void WriteShiftTextBlock(XmlElement textTag, ParagraphStyle style)
            {
                double xShift = 0, yShift = 0;
                if (Angle == 90)
                {
                    switch (style.Alignment)
                    {
                        case ParagraphAlignment.Left:
                            xShift -= this.Shift;
                            break;
                        case ParagraphAlignment.Right:
                            xShift += this.Shift;
                            break;
                    }
                    switch (this.Alignment)
                    {
                        case System.Drawing.ContentAlignment.MiddleLeft:
                        case System.Drawing.ContentAlignment.MiddleCenter:
                        case System.Drawing.ContentAlignment.MiddleRight:
                            break;
                        case System.Drawing.ContentAlignment.TopLeft:
                        case System.Drawing.ContentAlignment.TopCenter:
                        case System.Drawing.ContentAlignment.TopRight:
                            {
                                yShift += this.Shift;
                                break;
                            }
                        case System.Drawing.ContentAlignment.BottomLeft:
                        case System.Drawing.ContentAlignment.BottomCenter:
                        case System.Drawing.ContentAlignment.BottomRight:
                            {
                                yShift -= this.Shift;
                                break;
                            }
                    }
                }
                else if (Angle == 270)
                {
                    switch (style.Alignment)
                    {
                        case ParagraphAlignment.Left:
                            xShift -= this.Shift;
                            break;
                        case ParagraphAlignment.Right:
                            xShift += this.Shift;
                            break;
                    }
                    switch (this.Alignment)
                    {
                        case System.Drawing.ContentAlignment.MiddleLeft:
                        case System.Drawing.ContentAlignment.MiddleCenter:
                        case System.Drawing.ContentAlignment.MiddleRight:
                            break;
                        case System.Drawing.ContentAlignment.TopLeft:
                        case System.Drawing.ContentAlignment.TopCenter:
                        case System.Drawing.ContentAlignment.TopRight:
                            {
                                yShift += this.Shift;
                                break;
                            }
                        case System.Drawing.ContentAlignment.BottomLeft:
                        case System.Drawing.ContentAlignment.BottomCenter:
                        case System.Drawing.ContentAlignment.BottomRight:
                            {
                                yShift -= this.Shift;
                                break;
                            }
                    }
                }
            }
        }
    }
}
