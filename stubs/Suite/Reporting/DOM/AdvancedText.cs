// Stand-in for the unavailable component suite: a box of formatted text, paragraphs split at an
// empty line and lines at a line break.
using System.Drawing;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;

namespace GarteTo.Reporting.DOM
{
	public class AdvancedText : Box
	{
		public string Text { get; set; }
		public TextStyle TextStyle { get; set; } = new TextStyle();
		public ParagraphStyle ParagraphStyle { get; set; } = new ParagraphStyle();
		public Margins Margins { get; set; } = new Margins(0, 0, 0, 0);
		public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;

		public FormattedText GetFormattedText()
		{
			return new FormattedText(Text, TextStyle, ParagraphStyle);
		}
	}
}
