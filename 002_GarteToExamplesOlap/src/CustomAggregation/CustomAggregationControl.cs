using System;
using System.Windows.Forms;

namespace GarteTo.Examples.Olap.CustomAggregation
{
	public partial class CustomAggregationControl : UserControl
	{
		/// <summary>
		/// Agregate helper class for performing custom aggregation function.
		/// </summary>
		private CustomAggregate customAggregate = new CustomAggregate();

		/// <summary>
		/// Initializes control and internal state.
		/// </summary>
		public CustomAggregationControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads control data.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			lp.Localize();
			salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
			salesAdapter.Fill(dataSet, "Sales");
			// Limit is set before the aggregate is attached, so the first build already uses the
			// box value.
			customAggregate.Limit = (int)numericUpDown.Value;
			salesDataCube.Facts[0].Aggregate = customAggregate;
			salesDataCube.RaiseDataCubeChanged();
		}

		private void numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			customAggregate.Limit = (int)numericUpDown.Value;
			// The cube is told to recalculate after each Limit change so the grid shows the new
			// bound.
			salesDataCube.RaiseDataCubeChanged();
		}
	}
}
