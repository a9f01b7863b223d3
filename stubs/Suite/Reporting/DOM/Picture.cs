// Stand-in for the unavailable component suite: a box showing an image.
namespace GarteTo.Reporting.DOM
{
	public class Picture : Box
	{
		public PictureSizeMode SizeMode { get; set; }
	}
}
