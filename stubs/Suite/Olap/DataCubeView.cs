// Stand-in for the unavailable component suite: the cube sliced by its primary dimension, as a
// list a grid can show: a row for each member of that dimension, with its field values and each
// fact aggregated over the member's rows. It is filled again when the cube or the dimension
// changes, and its list tells the grid.
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace GarteTo.Olap
{
	public class DataCubeView : Component, IListSource
	{
		private readonly DataTable table = new DataTable("DataCubeView");
		private DataCube dataCube;
		private ViewDimension primaryDimension;

		public DataCubeView()
		{
			table.DefaultView.AllowNew = false;
		}

		public DataCubeView(IContainer container)
			: this()
		{
			container.Add(this);
		}

		public DataCube DataCube
		{
			get { return dataCube; }
			set
			{
				if (dataCube != null)
					dataCube.DataCubeChanged -= dataCube_DataCubeChanged;
				dataCube = value;
				if (dataCube != null)
					dataCube.DataCubeChanged += dataCube_DataCubeChanged;
				Fill();
			}
		}

		public ViewDimension PrimaryDimension
		{
			get { return primaryDimension; }
			set
			{
				primaryDimension = value;
				Fill();
			}
		}

		bool IListSource.ContainsListCollection
		{
			get { return false; }
		}

		IList IListSource.GetList()
		{
			return table.DefaultView;
		}

		private void dataCube_DataCubeChanged(object sender, System.EventArgs e)
		{
			Fill();
		}

		private void Fill()
		{
			table.Clear();
			table.Columns.Clear();
			if (dataCube == null)
				return;
			dataCube.EnsureCalculated();
			bool x = primaryDimension == ViewDimension.X;
			var fields = x ? dataCube.XFields : dataCube.YFields;
			var members = x ? dataCube.XMembers : dataCube.YMembers;
			double[,] slice = x ? dataCube.XSlice : dataCube.YSlice;
			foreach (Field field in fields)
				table.Columns.Add(field.Name);
			foreach (Fact fact in dataCube.Facts)
				table.Columns.Add(fact.Name, typeof(double));
			for (int m = 0; m < members.Count; m++)
			{
				object[] values = new object[fields.Count + dataCube.Facts.Count];
				members[m].CopyTo(values, 0);
				for (int f = 0; f < dataCube.Facts.Count; f++)
					values[fields.Count + f] = slice[m, f];
				table.Rows.Add(values);
			}
		}
	}
}
