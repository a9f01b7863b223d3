// Stand-in for the unavailable component suite: a font by family, size in points and styles.
using System.Drawing;

namespace GarteTo.Framework.Drawing
{
	public class FontDescriptor
	{
		public string FamilyName { get; set; } = "Arial";
		public double Size { get; set; } = 10;
		public FontStyleMode Bold { get; set; }
		public FontStyleMode Italic { get; set; }
		public FontStyleMode Underline { get; set; }

		/// <summary>
		/// A new font of this description; the caller disposes it.
		/// </summary>
		public Font GetFont()
		{
			FontStyle style = FontStyle.Regular;
			if (Bold == FontStyleMode.Enable)
				style |= FontStyle.Bold;
			if (Italic == FontStyleMode.Enable)
				style |= FontStyle.Italic;
			if (Underline == FontStyleMode.Enable)
				style |= FontStyle.Underline;
			return new Font(FamilyName, (float) Size, style, GraphicsUnit.Point);
		}
	}
}
