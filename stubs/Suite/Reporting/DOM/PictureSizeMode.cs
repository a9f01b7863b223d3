// Stand-in for the unavailable component suite: how a picture fits its box.
namespace GarteTo.Reporting.DOM
{
	public enum PictureSizeMode
	{
		Normal,
		Stretch
	}
}
