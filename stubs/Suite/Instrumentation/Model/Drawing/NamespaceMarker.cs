// Stand-in for the unavailable component suite: makes the namespace GarteTo.Instrumentation.Model.Drawing exist for the samples' using lines.
namespace GarteTo.Instrumentation.Model.Drawing
{
	internal static class NamespaceMarker
	{
	}
}
