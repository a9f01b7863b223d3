// Stand-in for the unavailable component suite: makes the namespace that a sample names in a
// using line exist.
namespace GarteTo.Reporting.Export.PdfBuiltIn
{
	internal class Placeholder
	{
	}
}
