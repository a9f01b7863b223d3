namespace GarteTo.Reporting.Silverlight.Export
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows;
    using System.Windows.Media;
    using System.Xml;
    using GarteTo.Framework.Drawing;
    using GarteTo.Framework.Geometry;
    using Color = System.Drawing.Color;
    using Point = System.Windows.Point;
    using Vector = GarteTo.Framework.Drawing.Vector;

    /// <summary>
    /// Provides methods for structure generation of Microsoft XAML.
    /// </summary>
    internal static class XamlBuilder
    {
        /// <summary>
        /// Contains string for converting Double values to fixed point string.
        /// </summary>
        private const string FormatStringForDoubleToStringConverting = "F02";

        #region public methods

        /// <summary>
        /// Creates an instance of XmlDocument class with pointed root tag.
        /// </summary>
        /// <param name="rootElementName">
        /// The element name of root element in XML document.
        /// </param>
        /// <returns>
        /// An instance of XmlDocument class.
        /// </returns>
        public static XmlDocument CreateXamlDocument(string rootElementName)
        {
            XmlDocument xmlDoc = new XmlDocument();

            XmlElement rootElement = xmlDoc.CreateElement(rootElementName);
            xmlDoc.AppendChild(rootElement);

            // The default namespace is the client namespace, and the "x" prefix maps to the shared
            // XAML namespace.
            rootElement.SetAttribute("xmlns:x", @"http://schemas.microsoft.com/winfx/2006/xaml");
            rootElement.SetAttribute("xmlns", @"http://schemas.microsoft.com/client/2007");

            return xmlDoc;
        }

        /// <summary>
        /// Writes the XML document with Xaml structure to a stream.
        /// </summary>
        /// <param name="xmlDoc">
        /// An instance of XmlDocument class with XML document with Xaml structure.
        /// </param>
        /// <param name="stream">
        /// An instance of Stream class.
        /// </param>
        public static void SaveXamlDocument(XmlDocument xmlDoc, Stream stream)
        {
            // The writer is flushed but not disposed, so the caller's stream stays open for the
            // caller to close.
            StreamWriter streamWriter = new StreamWriter(stream);
            // The root is written by hand so its attributes appear exactly as set in
            // CreateXamlDocument, with no XML declaration in front.
            streamWriter.Write(String.Format("<{0}", xmlDoc.DocumentElement.Name));
            foreach (XmlAttribute attr in xmlDoc.DocumentElement.Attributes)
            {
                streamWriter.Write(String.Format(" {0}=\"{1}\"", attr.Name, attr.Value));
            }

            streamWriter.Write(">");
            streamWriter.Write(xmlDoc.DocumentElement.InnerXml);
            streamWriter.Write(String.Format("</{0}>", xmlDoc.DocumentElement.Name));

            streamWriter.Flush();
        }

        /// <summary>
        /// Appends a new XML element with given element name to back of transmitted XML element.
        /// </summary>
        /// <param name="xmlElement">
        /// An instance of XmlElement class.
        /// </param>
        /// <param name="elementName">
        /// The new element name.
        /// </param>
        /// <returns>
        /// Returns an instance of XmlElement class.
        /// </returns>
        public static XmlElement CreateChildElement(XmlElement xmlElement, string elementName)
        {
            XmlElement childElement = xmlElement.OwnerDocument.CreateElement(elementName);
            xmlElement.AppendChild(childElement);

            return childElement;
        }

        /// <summary>
        /// Converts a internal unit to the pixel.
        /// </summary>
        /// <param name="value">
        /// The internal unit value.
        /// </param>
        /// <returns>
        /// The value in pixel in string.
        /// </returns>
        public static string ConvertInternalUnitToPixel(double value)
        {
            return ToFormattedString(Unit.Convert(value, Unit.InternalUnit, Unit.Pixel));
        }

        /// <summary>
        /// Rotates the XML element by given angle and center coordinates.
        /// </summary>
        /// <param name="element">
        /// An instance of class XmlElement.
        /// </param>
        /// <param name="angle">
        /// A rotate angle.
        /// </param>
        /// <param name="centerX">
        /// The rotate center X coordinate.
        /// </param>
        /// <param name="centerY">
        /// The rotate center Y coordinate.
        /// </param>
        public static void Rotate(XmlElement element, int angle, double centerX, double centerY)
        {
            // A zero angle writes nothing, which keeps unrotated elements free of transform
            // markup.
            if (angle != 0)
            {
                // The property element is named after the owner, for example
                // "TextBlock.RenderTransform", which is how XAML assigns a complex property value.
                XmlElement renderTransformElement = CreateChildElement(element, string.Format("{0}.{1}", element.Name, "RenderTransform"));
                // Creating the child under the element and then appending it elsewhere moves it,
                // so it ends up only inside RenderTransform.
                XmlElement rotateTransformElement = CreateChildElement(element, "RotateTransform");
                renderTransformElement.AppendChild(rotateTransformElement);
                // The angle is a whole number and is written without culture-specific formatting.
                rotateTransformElement.SetAttribute("Angle", angle.ToString());
                rotateTransformElement.SetAttribute("CenterX", ToFormattedString(centerX));
                rotateTransformElement.SetAttribute("CenterY", ToFormattedString(centerY));
            }
        }

        /// <summary>
        /// Converts FontDescriptor to the XML string and writes it to transmitted XML element.
        /// </summary>
        /// <param name="element">
        /// An instance of XmlElement class.
        /// </param>
        /// <param name="fontDescriptor">
        /// An instance of FontDescriptor class.
        /// </param>
        /// <param name="xamlContext">
        /// An instance of IXamlContext.
        /// </param>
        public static void WriteFont(XmlElement element, FontDescriptor fontDescriptor, IXamlContext xamlContext)
        {
            if (fontDescriptor.Italic == FontStyleMode.Enable)
            {
                element.SetAttribute("FontStyle", "Italic");
            }

            if (fontDescriptor.Bold == FontStyleMode.Enable)
            {
                element.SetAttribute("FontWeight", "Bold");
            }

            if (fontDescriptor.Underline == FontStyleMode.Enable)
            {
                element.SetAttribute("TextDecorations", "Underline");
            }
            
            // Font sizes are in points, not internal units, so they use their own conversion.
            element.SetAttribute("FontSize", ToFormattedString(Unit.Convert(fontDescriptor.Size, Unit.Point, Unit.Pixel)));
            
            // A font URL from the context takes precedence; the family name is used when the
            // context gives none.
            string fontURL = xamlContext.GetUrl(fontDescriptor);
            if (string.IsNullOrEmpty(fontURL))
            {
                fontURL = fontDescriptor.FamilyName;
            }

            //Font URL (exporter) or just font name
            element.SetAttribute("FontFamily", fontURL);
        }
        
        /// <summary>
        /// Converts a color to a hex string.
        /// </summary>
        /// <param name="color">
        /// An instance of Color class.
        /// </param>
        /// <returns>
        /// A string in hex representation.
        /// </returns>
        public static string ColorToHex(Color color)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("#");
            // Alpha comes first, giving "#AARRGGBB"; opaque red is "#FFFF0000".
            sb.Append(color.A.ToString("X2"));
            sb.Append(color.R.ToString("X2"));
            sb.Append(color.G.ToString("X2"));
            sb.Append(color.B.ToString("X2"));
        
            return sb.ToString();
        }
        
        /// <summary>
        /// Converts a value of type Double to a string representation by using specified format information.
        /// </summary>
        /// <param name="value">
        /// A value of type Double.
        /// </param>
        /// <returns>
        /// A string representation by using specified format information.
        /// </returns>
        public static string ToFormattedString(double value)
        {
            // The invariant culture always gives a '.' decimal separator, and "F02" gives two
            // decimals, so 1.005 becomes "1.00" or "1.01" depending on the binary value and 3
            // becomes "3.00".
            return value.ToString(FormatStringForDoubleToStringConverting, CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Converts a value of type VectorRectangle to a string representation by using specified format information.
        /// </summary>
        /// <param name="value">
        /// A value of type VectorRectangle.
        /// </param>
        /// <returns>
        /// A string representation by using specified format information.
        /// </returns>
        public static string ToFormattedString(VectorRectangle value)
        {
            return string.Format("{0},{1},{2},{3}", 
                value.Left.ToString(FormatStringForDoubleToStringConverting, CultureInfo.InvariantCulture),
                value.Top.ToString(FormatStringForDoubleToStringConverting, CultureInfo.InvariantCulture), 
                value.Width.ToString(FormatStringForDoubleToStringConverting, CultureInfo.InvariantCulture), 
                value.Height.ToString(FormatStringForDoubleToStringConverting, CultureInfo.InvariantCulture));
        }
        
        /// <summary>
        /// Converts a value of type Transform to a string representation by using specified format information.
        /// </summary>
        /// <param name="t">
        /// A value of type Transform.
        /// </param>
        /// <returns>
        /// A string representation by using specified format information.
        /// </returns>
        public static string ToFormattedString(Transform t)
        {
            // Other transform types are turned into a MatrixTransform of their combined Value, so
            // the output is always matrix text.
            if (t.GetType() != typeof(MatrixTransform))
            {
                t = new MatrixTransform(t.Value);
            }

            // Swapping semicolons for commas keeps the matrix values in comma-separated form.
            return t.ToString(CultureInfo.InvariantCulture).Replace(";", ",");
        }
        
        /// <summary>
        /// Creates an instance of line object.
        /// </summary>
        /// <param name="pageTag">
        /// An instance of XmlElement class.
        /// </param>
        /// <param name="x1">
        /// The start X coordinate.
        /// </param>
        /// <param name="y1">
        /// The start Y coordinate.
        /// </param>
        /// <param name="x2">
        /// The end X coordinate.
        /// </param>
        /// <param name="y2">
        /// The end Y coordinate
        /// </param>
        /// <param name="borderLine">
        /// An instance of BorderLine class.
        /// </param>
        /// <param name="streachLenght">
        /// The length in pixels by which the line is stretched at both ends.
        /// </param>
        /// <returns>
        /// An instance of XmlElement class if style line is the no empty; otherwise null value.
        /// </returns>
        public static XmlElement WriteLine(XmlElement pageTag, double x1, double y1, double x2, double y2, BorderLine borderLine, double streachLenght)
        {
            // An empty style writes nothing and returns null, so callers must check the result.
            if (borderLine.Style != LineStyle.Empty)
            {
                XmlElement lineTag = CreateChildElement(pageTag, "Line");

                lineTag.SetAttribute("X1", ConvertInternalUnitToPixel(x1));
                // The stretch is subtracted from Y1 and added to Y2 only, so it lengthens the line
                // vertically from top to bottom and leaves X unchanged.
                lineTag.SetAttribute("Y1", ToFormattedString(Unit.Convert(y1, Unit.InternalUnit, Unit.Pixel) - streachLenght));
                lineTag.SetAttribute("X2", ConvertInternalUnitToPixel(x2));
                lineTag.SetAttribute("Y2", ToFormattedString(Unit.Convert(y2, Unit.InternalUnit, Unit.Pixel) + streachLenght));
                WriteLineStyle(lineTag, borderLine);

                return lineTag;
            }

            return null;
        }
        
        /// <summary>
        /// Creates an instance of polygon object.
        /// </summary>
        /// <param name="element">
        /// An instance of XmlElement class.
        /// </param>
        /// <param name="color">
        /// An instance of Color class.
        /// </param>
        /// <param name="coordinates">
        /// Polygon's tops coordinates in internal units.
        /// </param>
        public static void WritePolygon(XmlElement element, Color color, params double[] coordinates)
        {
            XmlElement polygonTag = CreateChildElement(element, "Polygon");
            element.AppendChild(polygonTag);

            StringBuilder points = new StringBuilder();

            for (int i = 0; i < coordinates.Length; i++)
            {
                // Coordinates are flat x,y pairs, each converted on its own and joined by commas.
                points.Append(ConvertInternalUnitToPixel(coordinates[i]));
                if (i < coordinates.Length - 1)
                {
                    points.Append(",");
                }
            }

            polygonTag.SetAttribute("Points", points.ToString());
            polygonTag.SetAttribute("Fill", ColorToHex(color));
        }
        
        /// <summary>
        /// Converts BorderLine to the XML string and writes it to transmitted XML element.
        /// </summary>
        /// <param name="element">
        /// An instance of XmlElement class.
        /// </param>
        /// <param name="borderLine">
        /// An instance of BorderLine class with the line style, width and color.
        /// </param>
        public static void WriteLineStyle(XmlElement element, BorderLine borderLine)
        {
            element.SetAttribute("Stroke", ColorToHex(borderLine.Color));
            // Width is written in its own units with no pixel conversion.
            element.SetAttribute("StrokeThickness", borderLine.Width.ToString(CultureInfo.InvariantCulture));

            switch (borderLine.Style)
            {
                case LineStyle.Dash:
                    // Dash lengths are multiples of StrokeThickness.
                    element.SetAttribute("StrokeDashArray", "3 1");
                    break;
                case LineStyle.Dot:
                    element.SetAttribute("StrokeDashArray", "1");
                    break;
                case LineStyle.DashDot:
                    element.SetAttribute("StrokeDashArray", "3 1 1 1");
                    break;
                case LineStyle.DashDotDot:
                    element.SetAttribute("StrokeDashArray", "3 1 1 1 1 1");
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Converts Fill to the XML string and writes it to transmitts XML element.
        /// </summary>
        /// <param name="element">
        /// An instance of XmlElement class.
        /// </param>
        /// <param name="location">
        /// The figure's location.
        /// </param>
        /// <param name="size">
        /// The figure's size.
        /// </param>
        /// <param name="fill">
        /// The figure's fill.
        /// </param>
        /// <param name="fillName">
        /// Name of fill attribute
        /// </param>
        /// <param name="xOffset">
        /// X offset of drawn geometry
        /// </param>
        /// <param name="yOffset">
        /// Y offset of drawn geometry
        /// </param>
        public static void WriteFill(XmlElement element, Vector location, Vector size, Fill fill, string fillName, double xOffset, double yOffset)
        {
            string elementName = element.Name;

            if (fill != null && !(fill is EmptyFill))
            {
                VectorRectangle vr = new VectorRectangle();
                vr.X = Unit.Convert(location.X, Unit.InternalUnit, Unit.Pixel);
                vr.Y = Unit.Convert(location.Y, Unit.InternalUnit, Unit.Pixel);
                vr.Width = Unit.Convert(size.Width, Unit.InternalUnit, Unit.Pixel);
                vr.Height = Unit.Convert(size.Height, Unit.InternalUnit, Unit.Pixel);

                if (fill is SolidFill)
                {
                    SolidFill solidFill = (SolidFill)fill;
                    element.SetAttribute(fillName, ColorToHex(solidFill.Color));
                }
                else if (fill is LinearGradientFill)
                {
                    LinearGradientFill linearGradient = (LinearGradientFill)fill;
                    
                    // The start and end points lie on opposite rays from the fill's centre, so the
                    // gradient runs through the centre in the direction of Angle; both rays start
                    // with the half-diagonal length and are shortened below.
                    Vector startPointBrushVector = Vector.FromPolar(
                        Math.Sqrt(Math.Pow(vr.Width / 2, 2) + Math.Pow(vr.Height / 2, 2)),
                        Vector.ToRadians(180 + linearGradient.Angle));
                    Vector endPointBrushVector = Vector.FromPolar(
                        Math.Sqrt(Math.Pow(vr.Width / 2, 2) + Math.Pow(vr.Height / 2, 2)),
                        Vector.ToRadians(linearGradient.Angle));

                    // The absolute components fold any angle into the first quadrant, so the cross
                    // point found below is the same for an angle and its mirror images.
                    Vector brushNormalVector = new Vector(Math.Abs(startPointBrushVector.X), Math.Abs(startPointBrushVector.Y)).GetPerpendicular();
                    
                    // Crosses the brush direction with the perpendicular through the corner at
                    // (Width/2, Height/2); the distance from the origin to that point is how far
                    // the gradient must reach so that its end lines touch the outermost corners.
                    // For a 100 x 100 fill at 0 degrees the direction is (70.71, 0), the
                    // perpendicular is vertical, the cross point is (50, 0) and the brush length
                    // is 50.
                    Vector brushStartForDrawingVector = GeometryUtilities.GetCrossPoint(new Vector(0, 0), new Vector(Math.Abs(startPointBrushVector.X), Math.Abs(startPointBrushVector.Y)),
                        new Vector(vr.Width / 2, vr.Height / 2), new Vector(vr.Width / 2 + brushNormalVector.X, vr.Height / 2 + brushNormalVector.Y));
                    double brushVectorLength = Math.Sqrt(Math.Pow(brushStartForDrawingVector.X, 2) + Math.Pow(brushStartForDrawingVector.Y, 2));

                    // Both ends take the same length, so the gradient stays centred on the fill.
                    startPointBrushVector.Length = brushVectorLength;
                    endPointBrushVector.Length = brushVectorLength;

                    // Shifts the points from the fill's centre to the fill's top-left origin, as
                    // absolute mapping expects.
                    Point startPoint = new Point(startPointBrushVector.X + vr.Width / 2, startPointBrushVector.Y + vr.Height / 2);
                    Point endPoint = new Point(endPointBrushVector.X + vr.Width / 2, endPointBrushVector.Y + vr.Height / 2);

                    // The offsets move the points into the coordinate space of the drawn geometry,
                    // which may not start at the fill's location.
                    startPoint.X -= xOffset;
                    startPoint.Y -= yOffset;
                    endPoint.X -= xOffset;
                    endPoint.Y -= yOffset;

                    XmlElement fillElement = CreateChildElement(element, string.Format("{0}.{1}", elementName, fillName));

                    XmlElement linearGradientBrushElement = CreateChildElement(fillElement, "LinearGradientBrush");
                    // Absolute mapping makes StartPoint and EndPoint pixel coordinates rather than
                    // fractions of the bounding box, which the computation above depends on.
                    linearGradientBrushElement.SetAttribute("MappingMode", "Absolute");
                    linearGradientBrushElement.SetAttribute("StartPoint", string.Format("{0},{1}", ToFormattedString(startPoint.X), ToFormattedString(startPoint.Y)));
                    linearGradientBrushElement.SetAttribute("EndPoint", string.Format("{0},{1}", ToFormattedString(endPoint.X), ToFormattedString(endPoint.Y)));

                    XmlElement gradientStopsElement = CreateChildElement(linearGradientBrushElement, string.Format("{0}.{1}", "LinearGradientBrush", "GradientStops"));

                    XmlElement gradientStopElement = CreateChildElement(gradientStopsElement, "GradientStop");
                    gradientStopElement.SetAttribute("Offset", "0");
                    gradientStopElement.SetAttribute("Color", ColorToHex(linearGradient.StartColor));

                    gradientStopElement = CreateChildElement(gradientStopsElement, "GradientStop");
                    gradientStopElement.SetAttribute("Offset", "1");
                    gradientStopElement.SetAttribute("Color", ColorToHex(linearGradient.EndColor));
                }
                else if (fill is MultiGradientFill)
                {
                    MultiGradientFill multiGradientFill = (MultiGradientFill)fill;

                    // Same brush geometry as the two-colour gradient above; only the stops differ.
                    Vector startPointBrushVector = Vector.FromPolar(
                        Math.Sqrt(Math.Pow(vr.Width / 2, 2) + Math.Pow(vr.Height / 2, 2)),
                        Vector.ToRadians(180 + multiGradientFill.Angle));

                    Vector endPointBrushVector = Vector.FromPolar(
                        Math.Sqrt(Math.Pow(vr.Width / 2, 2) + Math.Pow(vr.Height / 2, 2)),
                        Vector.ToRadians(multiGradientFill.Angle));

                    Vector brushNormalVector = new Vector(Math.Abs(startPointBrushVector.X), Math.Abs(startPointBrushVector.Y)).GetPerpendicular();

                    Vector brushStartForDrawingVector = GeometryUtilities.GetCrossPoint(new Vector(0, 0), new Vector(Math.Abs(startPointBrushVector.X), Math.Abs(startPointBrushVector.Y)),
                        new Vector(vr.Width / 2, vr.Height / 2), new Vector(vr.Width / 2 + brushNormalVector.X, vr.Height / 2 + brushNormalVector.Y));
                    double brushVectorLength = Math.Sqrt(Math.Pow(brushStartForDrawingVector.X, 2) + Math.Pow(brushStartForDrawingVector.Y, 2));

                    startPointBrushVector.Length = brushVectorLength;
                    endPointBrushVector.Length = brushVectorLength;

                    Point startPoint = new Point(startPointBrushVector.X + vr.Width / 2, startPointBrushVector.Y + vr.Height / 2);
                    Point endPoint = new Point(endPointBrushVector.X + vr.Width / 2, endPointBrushVector.Y + vr.Height / 2);

                    startPoint.X -= xOffset;
                    startPoint.Y -= yOffset;
                    endPoint.X -= xOffset;
                    endPoint.Y -= yOffset;

                    XmlElement fillElement = CreateChildElement(element, string.Format("{0}.{1}", elementName, fillName));

                    XmlElement linearGradientBrushElement = CreateChildElement(fillElement, "LinearGradientBrush");
                    linearGradientBrushElement.SetAttribute("MappingMode", "Absolute");
                    linearGradientBrushElement.SetAttribute("StartPoint", string.Format("{0},{1}", ToFormattedString(startPoint.X), ToFormattedString(startPoint.Y)));
                    linearGradientBrushElement.SetAttribute("EndPoint", string.Format("{0},{1}", ToFormattedString(endPoint.X), ToFormattedString(endPoint.Y)));

                    XmlElement gradientStopsElement = CreateChildElement(linearGradientBrushElement, string.Format("{0}.{1}", "LinearGradientBrush", "GradientStops"));

                    // The user stops are framed by transparent stops at 0 and 1, so whatever lies
                    // outside the first and last Portion fades to transparent.
                    XmlElement gradientStopElement = CreateChildElement(gradientStopsElement, "GradientStop");
                    gradientStopElement.SetAttribute("Offset", "0");
                    gradientStopElement.SetAttribute("Color", ColorToHex(Color.Transparent));

                    for (int colorIndex = 0; colorIndex < multiGradientFill.Colors.Count; colorIndex++)
                    {
                        gradientStopElement = CreateChildElement(gradientStopsElement, "GradientStop");
                        // Portion is written as it stands, so the stops keep the colour list's
                        // order and range.
                        gradientStopElement.SetAttribute("Offset", ToFormattedString(multiGradientFill.Colors[colorIndex].Portion));
                        gradientStopElement.SetAttribute("Color", ColorToHex(multiGradientFill.Colors[colorIndex].Color));
                    }

                    gradientStopElement = CreateChildElement(gradientStopsElement, "GradientStop");
                    gradientStopElement.SetAttribute("Offset", "1");
                    gradientStopElement.SetAttribute("Color", ColorToHex(Color.Transparent));
                }
                else if (fill is SphericalFill)
                {
                    SphericalFill sphericalFill = (SphericalFill)fill;
                    
                    XmlElement fillElement = CreateChildElement(element, string.Format("{0}.{1}", elementName, fillName));
                    element.AppendChild(fillElement);

                    XmlElement radialGradientBrushElement = CreateChildElement(fillElement, "RadialGradientBrush");
                    radialGradientBrushElement.SetAttribute("MappingMode", "Absolute");

                    // Delta scales the half-diagonal, so 0 keeps the origin at the centre and 1
                    // moves it a full half-diagonal along Angle.
                    double shift = Math.Sqrt(Math.Pow(vr.Width / 2, 2) + Math.Pow(vr.Height / 2, 2)) * sphericalFill.Delta;

                    // Subtracting the vector for Angle - 180 is the same as moving the origin
                    // towards Angle.
                    Point origin = new Point(vr.Width / 2 - shift * Math.Cos((sphericalFill.Angle - 180) / 180 * Math.PI), 
                        vr.Height / 2 - shift * Math.Sin((sphericalFill.Angle - 180) / 180 * Math.PI));
                    // Only the Y offset is applied here, unlike the linear gradients, which apply
                    // both.
                    origin.Y -= yOffset;

                    // Center is set to the origin as well, so the circle is centred where the
                    // gradient starts.
                    radialGradientBrushElement.SetAttribute("GradientOrigin", string.Format("{0} {1}", ToFormattedString(origin.X), ToFormattedString(origin.Y)));
                    radialGradientBrushElement.SetAttribute("Center", string.Format("{0} {1}", ToFormattedString(origin.X), ToFormattedString(origin.Y)));

                    // Squared distances from the origin to the four corners; the square root of
                    // the largest gives a radius that reaches every corner. Example: at the centre
                    // of a 100 x 60 fill each squared distance is 3400, so the radius is about
                    // 58.31.
                    double lengthToLeftTop = Math.Pow(origin.X - 0, 2) + Math.Pow(origin.Y - 0, 2);
                    double lengthToRightTop = Math.Pow(origin.X - vr.Width, 2) + Math.Pow(origin.Y - 0, 2);
                    double lengthToLeftBottom = Math.Pow(origin.X - 0, 2) + Math.Pow(origin.Y - vr.Height, 2);
                    double lengthToRightBottom = Math.Pow(origin.X - vr.Width, 2) + Math.Pow(origin.Y - vr.Height, 2);

                    double radius = Math.Sqrt(Math.Max(Math.Max(lengthToLeftTop, lengthToLeftBottom), Math.Max(lengthToRightTop, lengthToRightBottom)));

                    radialGradientBrushElement.SetAttribute("RadiusX", ToFormattedString(radius));
                    radialGradientBrushElement.SetAttribute("RadiusY", ToFormattedString(radius));

                    XmlElement gradientStopsElement = CreateChildElement(radialGradientBrushElement, string.Format("{0}.{1}", "RadialGradientBrush", "GradientStops"));

                    XmlElement gradientStopElement = CreateChildElement(gradientStopsElement, "GradientStop");
                    gradientStopElement.SetAttribute("Offset", "0");
                    // EndColor is at the origin and StartColor at the rim, the reverse of the
                    // linear stop order.
                    gradientStopElement.SetAttribute("Color", ColorToHex(sphericalFill.EndColor));

                    gradientStopElement = CreateChildElement(gradientStopsElement, "GradientStop");
                    gradientStopElement.SetAttribute("Offset", "1");
                    gradientStopElement.SetAttribute("Color", ColorToHex(sphericalFill.StartColor));
                }
            }
        }
        
        /// <summary>
        /// Converts Margin to the XML string and writes it to transmitted XML element.
        /// </summary>
        /// <param name="xmlElement">
        /// An instance of XmlElement class.
        /// </param>
        /// <param name="margins">
        /// An instance of Margins.
        /// </param>
        public static void WriteMargin(XmlElement xmlElement, Margins margins)
        {
            // Empty margins write no attribute at all.
            if (margins.IsEmpty)
            {
                return;
            }

            StringBuilder paddingString = new StringBuilder();

            string left = ConvertInternalUnitToPixel(margins.Left);
            string top = ConvertInternalUnitToPixel(margins.Top);
            string right = ConvertInternalUnitToPixel(margins.Right);
            string bottom = ConvertInternalUnitToPixel(margins.Bottom);

            // Equality is checked on the formatted pixel strings, so sides that round to the same
            // two decimals collapse into a single value.
            if (left == top && top == right && right == bottom)
            {
                paddingString.Append(left);
            }
            else
            {
                // The order is left, top, right, bottom, as XAML Thickness expects.
                paddingString.Append(left);
                paddingString.Append(",");
                paddingString.Append(top);
                paddingString.Append(",");
                paddingString.Append(right);
                paddingString.Append(",");
                paddingString.Append(bottom);
            }

            xmlElement.SetAttribute("Margin", paddingString.ToString());
        }

        /// <summary>
        /// Writes a Hyperlink to transmitted XML element.
        /// </summary>
        /// <param name="pageTag">
        /// An instance of XmlElement class.
        /// </param>
        /// <param name="exportFilter">
        /// An instance of XamlExportFilter class.
        /// </param>
        /// <param name="reportControl">
        /// An instance of ReportControl class.
        /// </param>
        public static void WriteHyperLink(System.Xml.XmlElement pageTag, XamlExportFilter exportFilter, GarteTo.Reporting.DOM.ReportControl reportControl)
        {
            if (!String.IsNullOrEmpty(reportControl.Hyperlink))
            {
                // A hyperlink of only spaces still gets a Tag attribute, written as an empty
                // string.
                string linkUrl = reportControl.Hyperlink.Trim();
                if (linkUrl.Length > 0)
                {
                    // A leading '#' marks an in-report anchor, which the export filter resolves to
                    // its target by the bookmark name after the '#'.
                    if (linkUrl[0] == '#')
                        linkUrl = exportFilter.GetAnchorControl(linkUrl.Substring(1));
                }

                // A null anchor result is written as an empty Tag.
                pageTag.SetAttribute("Tag", linkUrl ?? "");
            }
        }
        #endregion
    }
}
