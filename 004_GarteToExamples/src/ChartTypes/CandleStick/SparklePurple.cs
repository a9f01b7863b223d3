namespace GarteTo.Examples.ChartTypes.CandleStick
{
  public partial class SparklePurple : Charts.BaseUserControl
  {
    /// <summary>
    /// Control for one candlestick chart sample, with its chart definition stored in resources.
    /// </summary>
    public SparklePurple()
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
