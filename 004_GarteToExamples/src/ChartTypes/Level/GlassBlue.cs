namespace GarteTo.Examples.ChartTypes.Level
{
    public partial class GlassBlue : Charts.BaseUserControl
    {
      #region Constructor

      /// <summary>
      /// Control for another level chart sample, loaded from its own resource chart definition.
      /// </summary>
      public GlassBlue()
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
