/*
 * Holds fixed attribute values written into the XAML: alignment and font keywords, stroke dash
 * patterns and the two namespace URIs.
 */
namespace GarteTo.Reporting.Silverlight.Export
{
	static class AttributeValue
	{
		internal const string Top = "Top";
		internal const string Bottom = "Bottom";
		internal const string Left = "Left";
		internal const string Right = "Right";
		internal const string Center = "Center";
		internal const string Dot = "1";
		internal const string Wrap = "Wrap";

		/// <summary>
		/// Dash patterns are space-separated lengths, alternating dash and gap, in multiples of the
		/// stroke thickness.
		/// </summary>
		internal const string Dash = "3 1";
		internal const string DashDot = "3 1 1 1";
		internal const string DashDotDot = "3 1 1 1 1 1";
		internal const string Absolute = "Absolute";

		internal const string Italic = "Italic";
		internal const string Bold = "Bold";

		internal const string Fill = "Fill";

		internal const string ElementNamespace = "http://schemas.microsoft.com/client/2007";
		internal const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
		internal const string Underline = "Underline";
		internal const string Horizontal = "Horizontal";
	}
}
