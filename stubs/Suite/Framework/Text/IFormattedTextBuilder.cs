// Stand-in for the unavailable component suite: receives formatted text piece by piece.
using GarteTo.Framework.Drawing;

namespace GarteTo.Framework.Text
{
	public interface IFormattedTextBuilder
	{
		void StartBuild();
		void NewParagraph(ParagraphStyle style);
		void StartParagraph();
		TextMetric GetTextMetric(string text, TextStyle style);
		void NewLine(Vector startPoint, TextMetric lineMetric);
		void OutText(string text, TextStyle style, TextMetric metric, double shift);
		void EndParagraph();
		void EndBuild();
	}
}
