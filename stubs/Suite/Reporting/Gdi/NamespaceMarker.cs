// Stand-in for the unavailable component suite: makes the namespace GarteTo.Reporting.Gdi exist for the samples' using lines.
namespace GarteTo.Reporting.Gdi
{
	internal static class NamespaceMarker
	{
	}
}
