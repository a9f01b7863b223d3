// Stand-in for the unavailable component suite: a data section a wizard builds: a data band over
// the data source with the fields.
using System.Collections.Generic;

namespace GarteTo.Reporting.Wizards
{
	public class DataWizardInfo
	{
		public string DataSource { get; set; }
		public DataLayoutType LayoutType { get; set; }
		public List<FieldWizardInfo> Fields { get; } = new List<FieldWizardInfo>();
	}
}
