// Stand-in for the unavailable component suite: the list of the chart's series, docked to a side;
// Outside docking takes room from the plot, other styles draw over it.
namespace GarteTo.Charts
{
	public class Legend : ChartElement
	{
		private DockingType dockingType = DockingType.Right;
		private DockingStyle dockingStyle;
		private int columnsCount = 1;

		public DockingType DockingType
		{
			get { return dockingType; }
			set { dockingType = value; OnChanged(); }
		}

		public DockingStyle DockingStyle
		{
			get { return dockingStyle; }
			set { dockingStyle = value; OnChanged(); }
		}

		public int ColumnsCount
		{
			get { return columnsCount; }
			set { columnsCount = value; OnChanged(); }
		}
	}
}
