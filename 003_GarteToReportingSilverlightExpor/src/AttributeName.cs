/*
 * Holds the attribute names, as string constants, that the XAML writers in this namespace set on
 * elements, so each emitted attribute name is spelled in one place. Some entries are attached
 * properties written with a dot, such as Canvas.Left and ToolTipService.ToolTip. Others carry a
 * namespace prefix, such as x:Key, or are namespace-declaration names.
 */
namespace GarteTo.Reporting.Silverlight.Export
{
	static class AttributeName
	{
		internal const string Width = "Width";
		internal const string Height = "Height";
		/// <summary>
		/// Attached property of the parent Canvas; the adapters set it, together with Canvas.Top,
		/// to place an element in pixels.
		/// </summary>
		internal const string CanvasLeft = "Canvas.Left";
		internal const string CanvasTop = "Canvas.Top";
		internal const string Background = "Background";
		internal const string Angle = "Angle";
		internal const string VerticalAlignment = "VerticalAlignment";
		internal const string HorizontalAlignment = "HorizontalAlignment";
		internal const string Fill = "Fill";
		internal const string RenderTransformOrigin = "RenderTransformOrigin";
		internal const string Text = "Text";

		internal const string Color = "Color";
		/// <summary>
		/// Uses the x prefix, so it resolves only where an ancestor element declares that prefix.
		/// </summary>
		internal const string xKey = "x:Key";
		internal const string TargetType = "TargetType";

		internal const string X1 = "X1";
		internal const string X2 = "X2";
		internal const string Y1 = "Y1";
		internal const string Y2 = "Y2";
		internal const string Stroke = "Stroke";
		internal const string StrokeThickness = "StrokeThickness";
		internal const string StrokeDashArray = "StrokeDashArray";

		internal const string MappingMode = "MappingMode";
		internal const string GradientStops = "GradientStops";
		internal const string GradientStop = "GradientStop";
		internal const string Offset = "Offset";
		internal const string StartPoint = "StartPoint";
		internal const string EndPoint = "EndPoint";
		internal const string Center = "Center";
		internal const string RadiusX = "RadiusX";
		internal const string RadiusY = "RadiusY";
		
		internal const string GradientOrigin = "GradientOrigin";

		internal const string Foreground = "Foreground";
		internal const string FontStyle = "FontStyle";
		internal const string FontWeight = "FontWeight";
		internal const string FontSize = "FontSize";
		internal const string FontFamily = "FontFamily";

		internal const string Rect = "Rect";

		internal const string Points = "Points";

		internal const string Stretch = "Stretch";
		internal const string Source = "Source";
		internal const string ImageSource = "ImageSource";

		internal const string CenterX = "CenterX";
		internal const string CenterY = "CenterY";

		/// <summary>
		/// xmlns, x and d are names for namespace declarations rather than element properties;
		/// AttributeValue holds the URIs for the default and x namespaces.
		/// </summary>
		internal const string xmlns = "xmlns";
		internal const string x = "x";
		internal const string d = "d";

		internal const string Content = "Content";
		internal const string NavigateUri = "NavigateUri";
		internal const string TargetName = "TargetName";
		internal const string Tag = "Tag";

		internal const string TextAlignment = "TextAlignment";
		internal const string TextWrapping = "TextWrapping";
		internal const string Margin = "Margin";

		internal const string TextDecorations = "TextDecorations";
		/// <summary>
		/// Attached property; TextBoxXamlAdapter sets it only when the text box has a non-empty
		/// tooltip.
		/// </summary>
		internal const string ToolTipServiceToolTip = "ToolTipService.ToolTip";
		internal const string X = "X";
		internal const string Y = "Y";

		internal const string Orientation = "Orientation";
	}
}
