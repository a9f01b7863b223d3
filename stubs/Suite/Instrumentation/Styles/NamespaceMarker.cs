// Stand-in for the unavailable component suite: makes the namespace GarteTo.Instrumentation.Styles exist for the samples' using lines.
namespace GarteTo.Instrumentation.Styles
{
	internal static class NamespaceMarker
	{
	}
}
