namespace GarteTo.Examples.ChartTypes.Level
{
    public partial class SparklePurple: Charts.BaseUserControl
    {
      #region Constructor

      /// <summary>
      /// Control for one level chart sample whose look comes entirely from the chart definition
      /// stored in its resources.
      /// </summary>
      public SparklePurple()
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
