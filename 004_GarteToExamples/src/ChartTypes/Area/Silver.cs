namespace GarteTo.Examples.ChartTypes.Area
{
    public partial class Silver : Charts.BaseUserControl
    {
      #region Constructor

      /// <summary>
      /// Control for the area chart sample, loaded from its own resource chart definition.
      /// </summary>
      public Silver()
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
