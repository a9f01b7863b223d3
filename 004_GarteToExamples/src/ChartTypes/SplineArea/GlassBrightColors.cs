/*
 * Spline area sample that wraps one chart viewer docked to fill the control.
 */
namespace GarteTo.Examples.ChartTypes.SplineArea
{
    public partial class GlassBrightColors : Examples.Charts.BaseUserControl
	{
		public GlassBrightColors()
		{
			InitializeComponent();
		}

        public override void RunDesigner()
	    {
            // Passes the base class designer hook on to the hosted viewer.
            chartViewer1.RunDesigner();
	    }
	}
}
