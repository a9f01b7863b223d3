// Stand-in for the unavailable component suite: how a piece of formatted text looks.
using System.Drawing;
using GarteTo.Framework.Drawing;

namespace GarteTo.Framework.Text
{
	public class TextStyle
	{
		public FontDescriptor Font { get; set; } = new FontDescriptor();
		public Color TextColor { get; set; } = Color.Black;
		public FontStyleMode Underline { get; set; }
	}
}
