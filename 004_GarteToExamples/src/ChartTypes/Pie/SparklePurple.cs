/*
 * Pie sample control that hosts a single chart viewer loaded from resources.
 */
namespace GarteTo.Examples.ChartTypes.Pie
{
    public partial class SparklePurple : Examples.Charts.BaseUserControl
    {
        public SparklePurple()
        {
            // This call creates chartViewer1, which must exist before RunDesigner is called.
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }
    }
}
