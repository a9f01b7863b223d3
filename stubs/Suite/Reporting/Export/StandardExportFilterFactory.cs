// Stand-in for the unavailable component suite: the factory of an export filter type, naming its
// format and file extension.
using System;

namespace GarteTo.Reporting.Export
{
	public class StandardExportFilterFactory : ExportFilterFactory
	{
		private readonly Type filterType;
		private readonly string format;
		private readonly string extension;

		public StandardExportFilterFactory(Type filterType, string format, string extension)
		{
			this.filterType = filterType;
			this.format = format;
			this.extension = extension;
		}

		public override ExportFilter CreateFilter()
		{
			return (ExportFilter)Activator.CreateInstance(filterType, new object[] { null });
		}

		public override string GetFilterFormat()
		{
			return format;
		}

		public override string GetFilterFileExtension()
		{
			return extension;
		}
	}
}
