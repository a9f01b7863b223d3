// Stand-in for the unavailable component suite: a box of RTF text.
namespace GarteTo.Reporting.DOM
{
	public class RichText : Box
	{
		public string RTFText { get; set; }
	}
}
