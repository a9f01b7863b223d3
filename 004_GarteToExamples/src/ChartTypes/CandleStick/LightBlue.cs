namespace GarteTo.Examples.ChartTypes.CandleStick
{
    public partial class LightBlue : Charts.BaseUserControl
    {
      #region Constructor

      /// <summary>
      /// Control for another candlestick chart sample, loaded from its resource chart definition.
      /// </summary>
      public LightBlue()
      {
        InitializeComponent();
      }
      #endregion

			#region Methods
      /// <summary>
      /// Starts an external designer to edit a chart
      /// </summary>
      public override void RunDesigner()
      {
        // Opens the external designer on the chart loaded in the constructor.
        chartViewer1.RunDesigner();
      }
			#endregion
    }
  
}
