// Stand-in for the unavailable component suite: makes the namespace that a sample names in a
// using line exist.
namespace GarteTo.Instrumentation.Drawing
{
	internal class Placeholder
	{
	}
}
