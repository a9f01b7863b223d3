// Stand-in for the unavailable component suite: makes the namespace GarteTo.Instrumentation.Studio.Design exist for the samples' using lines.
namespace GarteTo.Instrumentation.Studio.Design
{
	internal static class NamespaceMarker
	{
	}
}
