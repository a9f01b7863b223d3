/*
 * Holds the XAML element names the writers create: layout containers such as Canvas, Grid and
 * StackPanel, shapes, brushes, transforms, and text parts such as Run and LineBreak. Names
 * containing a dot are property elements. TextBoxXamlAdapter does not take its clip element from
 * this list; it builds TextBlock.Clip by joining TextBlock and Clip at run time.
 */
using System;

namespace GarteTo.Reporting.Silverlight.Export
{
	static class ElementName
	{
		internal const string Canvas = "Canvas";
		internal const string TextBlock = "TextBlock";
		internal const string RenderTransform = "RenderTransform";
		internal const string RotateTransform = "RotateTransform";

		internal const string Rectangle = "Rectangle";
		/// <summary>
		/// Same string as AttributeName.Foreground, listed here for use as an element name.
		/// </summary>
		internal const string Foreground = "Foreground";
		internal const string SolidColorBrush = "SolidColorBrush";

		internal const string UserControlResourses = "UserControl.Resources";
		internal const string Style = "Style";

		internal const string Line = "Line";

		internal const string LinearGradientBrush = "LinearGradientBrush";
		internal const string RadialGradientBrush = "RadialGradientBrush";

		internal const string Clip = "Clip";
		internal const string RectangleGeometry = "RectangleGeometry";

		internal const string Ellipse = "Ellipse";
		internal const string Polygon = "Polygon";

		internal const string Image = "Image";
		internal const string ImageBrush = "ImageBrush";

		internal const string HyperlinkButton = "HyperlinkButton";
		internal const string Run = "Run";
		internal const string StackPanel = "StackPanel";
		internal const string LineBreak = "LineBreak";

		internal const string Grid = "Grid";
		internal const string TransformGroup = "TransformGroup";
		internal const string TranslateTransform = "TranslateTransform";

		internal const string Section = "Section";
		internal const string Paragraph = "Paragraph";
		internal const string Span = "Span";
	}
}
