// Stand-in for the unavailable component suite: no fill.
namespace GarteTo.Framework.Drawing
{
	public class EmptyFill : Fill
	{
	}
}
