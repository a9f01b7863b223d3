// Stand-in for the unavailable component suite: text laid out as paragraphs (split at an empty
// line) of lines (split at a line break), handed to a builder in reading order.
using GarteTo.Framework.Drawing;

namespace GarteTo.Framework.Text
{
	public class FormattedText
	{
		private readonly string text;
		private readonly TextStyle textStyle;
		private readonly ParagraphStyle paragraphStyle;

		public FormattedText(string text, TextStyle textStyle, ParagraphStyle paragraphStyle)
		{
			this.text = text ?? "";
			this.textStyle = textStyle;
			this.paragraphStyle = paragraphStyle;
		}

		/// <summary>
		/// Calls the builder for each paragraph, then each of its lines, then the line's text, and
		/// ends each paragraph and the whole.
		/// </summary>
		public void Build(IFormattedTextBuilder builder, VectorRectangle bounds)
		{
			builder.StartBuild();
			double y = bounds.Y;
			foreach (string paragraph in text.Replace("\r", "").Split(new[] { "\n\n" }, System.StringSplitOptions.None))
			{
				builder.NewParagraph(paragraphStyle);
				builder.StartParagraph();
				y += paragraphStyle.TopIndent;
				foreach (string line in paragraph.Split('\n'))
				{
					TextMetric metric = builder.GetTextMetric(line, textStyle);
					builder.NewLine(new Vector(bounds.X + paragraphStyle.LeftIndent, y), metric);
					builder.OutText(line, textStyle, metric, 0);
					y += metric.Ascent + metric.Descent;
				}
				y += paragraphStyle.BottomIndent;
				builder.EndParagraph();
			}
			builder.EndBuild();
		}
	}
}
