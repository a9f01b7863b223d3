// Stand-in for the unavailable component suite: the alignment and indents of a paragraph.
namespace GarteTo.Framework.Text
{
	public class ParagraphStyle
	{
		public ParagraphAlignment Alignment { get; set; }
		public double TopIndent { get; set; }
		public double BottomIndent { get; set; }
		public double LeftIndent { get; set; }
		public double RightIndent { get; set; }
	}
}
