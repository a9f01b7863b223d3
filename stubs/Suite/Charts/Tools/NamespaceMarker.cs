// Stand-in for the unavailable component suite: makes the namespace GarteTo.Charts.Tools exist for the samples' using lines.
namespace GarteTo.Charts.Tools
{
	internal static class NamespaceMarker
	{
	}
}
