// Stand-in for the unavailable component suite: makes the namespace GarteTo.Instrumentation.Studio.Support exist for the samples' using lines.
namespace GarteTo.Instrumentation.Studio.Support
{
	internal static class NamespaceMarker
	{
	}
}
