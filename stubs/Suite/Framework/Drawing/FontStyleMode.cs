// Stand-in for the unavailable component suite: whether a font style is on.
namespace GarteTo.Framework.Drawing
{
	public enum FontStyleMode
	{
		Disable,
		Enable,
		Underline
	}
}
