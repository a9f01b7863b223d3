namespace GarteTo.Examples.ChartTypes.SplineLine
{
    public partial class LightBlue : Charts.BaseUserControl
    {
      #region Constructor

      /// <summary>
      /// Control for one spline-line chart sample whose look comes entirely from the chart
      /// definition stored in its resources.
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
