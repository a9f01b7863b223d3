// Stand-in for the unavailable component suite: makes the namespace GarteTo.Framework.Licensing exist for the samples' using lines.
namespace GarteTo.Framework.Licensing
{
	internal static class NamespaceMarker
	{
	}
}
