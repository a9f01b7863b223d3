using System;
using System.Data;

namespace ReportSharpShooterSamplesCenter
{
	/// <summary>
	/// The NorthWind tables the samples show: Customers, Employees, Products and Suppliers, with the
	/// relation from each supplier to its products.
	/// </summary>
	public class NWindDataSet : DataSet
	{
		public NWindDataSet()
		{
			DataSetName = "NWindDataSet";
			Customers = AddTable("Customers", "CustomerID", "CompanyName", "ContactName", "Address", "City", "Country", "Phone");
			Employees = AddTable("Employees", "EmployeeID:Int32", "FirstName", "LastName", "Title", "City", "Country");
			Products = AddTable("Products", "ProductID:Int32", "ProductName", "SupplierID:Int32", "UnitPrice:Decimal", "Discontinued:Boolean");
			Suppliers = AddTable("Suppliers", "SupplierID:Int32", "CompanyName", "Country");
			Relations.Add("SuppliersProducts", Suppliers.Columns["SupplierID"], Products.Columns["SupplierID"], false);
		}

		public DataTable Customers { get; private set; }
		public DataTable Employees { get; private set; }
		public DataTable Products { get; private set; }
		public DataTable Suppliers { get; private set; }

		/// <summary>
		/// Adds a table of the columns, each "Name" (text) or "Name:Type"; the first is the key.
		/// </summary>
		private DataTable AddTable(string name, params string[] columns)
		{
			DataTable table = Tables.Add(name);
			foreach (string column in columns)
			{
				string[] parts = column.Split(':');
				table.Columns.Add(parts[0], parts.Length > 1 ? Type.GetType("System." + parts[1]) : typeof(string));
			}
			table.PrimaryKey = new DataColumn[] { table.Columns[0] };
			return table;
		}
	}
}
