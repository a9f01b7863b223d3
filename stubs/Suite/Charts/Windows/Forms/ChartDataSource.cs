// Stand-in for the unavailable component suite: a named data source of a chart viewer (a list of
// objects, a table or a binding source).
using System.ComponentModel;

namespace GarteTo.Charts.Windows.Forms
{
	public class ChartDataSource : Component
	{
		public ChartDataSource()
		{
		}

		public ChartDataSource(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public ChartDataSource(object dataSource, string dataSourceName)
		{
			DataSource = dataSource;
			DataSourceName = dataSourceName;
		}

		public object DataSource { get; set; }

		public string DataSourceName { get; set; }
	}
}
