using System.Windows.Forms;
using GarteTo.Framework.Model;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Drawing;
using GarteTo.Instrumentation.Styles;
using GarteTo.Charts;

namespace GarteTo.Examples.ChartTypes.StepLine
{
    /// <summary>
    /// Summary description for Aqua.
    /// </summary>
    public partial class Aqua : GarteTo.Examples.Charts.BaseUserControl
    {
        public Aqua()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Opens the viewer's designer on the chart layout that InitializeComponent reads from the
        /// resource stream.
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }
    }
}
