using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;

namespace ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters
{
	/// <summary>
	/// Fills a table of NWindDataSet from the NorthWind data shipped with the program (NWind.xml).
	/// </summary>
	public abstract class NWindTableAdapter : Component
	{
		private readonly string tableName;

		protected NWindTableAdapter(string tableName)
		{
			this.tableName = tableName;
		}

		public bool ClearBeforeFill { get; set; }

		public int Fill(DataTable table)
		{
			NWindDataSet data = new NWindDataSet();
			// GetManifestResourceStream returns null when the resource name does not match.
			// IgnoreSchema reads only into the tables and columns NWindDataSet defines.
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ReportSharpShooterSamplesCenter.NWind.xml"))
				data.ReadXml(stream, XmlReadMode.IgnoreSchema);
			if (ClearBeforeFill)
				table.Clear();
			DataTable source = data.Tables[tableName];
			foreach (DataRow row in source.Rows)
				table.LoadDataRow(row.ItemArray, true);
			// This counts the source rows, not the rows the target holds afterwards.
			return source.Rows.Count;
		}
	}

	public class CustomersTableAdapter : NWindTableAdapter
	{
		public CustomersTableAdapter() : base("Customers") { }
	}

	public class EmployeesTableAdapter : NWindTableAdapter
	{
		public EmployeesTableAdapter() : base("Employees") { }
	}

	public class ProductsTableAdapter : NWindTableAdapter
	{
		public ProductsTableAdapter() : base("Products") { }
	}

	public class SuppliersTableAdapter : NWindTableAdapter
	{
		public SuppliersTableAdapter() : base("Suppliers") { }
	}
}
