/*
 * Sample control that fills itself with one docked chart viewer whose chart is loaded from
 * embedded resources.
 */
namespace GarteTo.Examples.ChartTypes.Multiple
{
    public partial class Aqua : Examples.Charts.BaseUserControl
	{
		public Aqua()
		{
			InitializeComponent();
		}

        public override void RunDesigner()
	    {
            chartViewer1.RunDesigner();
	    }
	}
}
