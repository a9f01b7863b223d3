// Stand-in for the unavailable component suite: makes the namespace GarteTo.Framework.TextLocalization exist for the samples' using lines.
namespace GarteTo.Framework.TextLocalization
{
	internal static class NamespaceMarker
	{
	}
}
