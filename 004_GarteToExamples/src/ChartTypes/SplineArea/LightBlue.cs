/*
 * Spline area sample whose only child is a chart viewer read from embedded resources.
 */
namespace GarteTo.Examples.ChartTypes.SplineArea
{
    public partial class LightBlue : Examples.Charts.BaseUserControl
	{
		public LightBlue()
		{
			InitializeComponent();
		}

	    /// <summary>
	    /// Forwards the base class hook to chartViewer1, which InitializeComponent creates.
	    /// </summary>
	    public override void RunDesigner()
	    {
            chartViewer1.RunDesigner();
	    }
	}
}
