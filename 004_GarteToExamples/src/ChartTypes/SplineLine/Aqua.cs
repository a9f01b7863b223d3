namespace GarteTo.Examples.ChartTypes.SplineLine
{
  public partial class Aqua: Charts.BaseUserControl
  {
    /// <summary>
    /// Control for another spline-line chart sample, with its chart definition stored in resources.
    /// </summary>
    public Aqua()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Starts an external designer to edit a chart
    /// </summary>
    public override void RunDesigner()
    {
      // Opens the external designer on this control's chart.
      chartViewer1.RunDesigner();
    }
  }
}
