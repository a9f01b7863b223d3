// Stand-in for the unavailable component suite: makes the filters of one export format.
namespace GarteTo.Reporting.Export
{
	public abstract class ExportFilterFactory
	{
		public abstract ExportFilter CreateFilter();
		public abstract string GetFilterFormat();
		public abstract string GetFilterFileExtension();
	}
}
