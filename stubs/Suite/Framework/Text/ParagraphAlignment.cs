// Stand-in for the unavailable component suite: the horizontal alignment of a paragraph.
namespace GarteTo.Framework.Text
{
	public enum ParagraphAlignment
	{
		Left,
		Center,
		Right
	}
}
