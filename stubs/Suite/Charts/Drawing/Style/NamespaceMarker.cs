// Stand-in for the unavailable component suite: makes the namespace GarteTo.Charts.Drawing.Style exist for the samples' using lines.
namespace GarteTo.Charts.Drawing.Style
{
	internal static class NamespaceMarker
	{
	}
}
