// Stand-in for the unavailable component suite: the base of the ways an area is filled.
namespace GarteTo.Framework.Drawing
{
	public abstract class Fill
	{
	}
}
