/*
 * Presents one chart as a user control: InitializeComponent creates a ChartViewer docked to fill
 * it and loads the viewer's ChartStream string from this class's resources, and RunDesigner
 * forwards to that viewer's designer.
 */
namespace GarteTo.Examples.ChartTypes.Stock
{
    public class SparkleBlue : Charts.BaseUserControl
    {
        private System.ComponentModel.IContainer components;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        #region Constructor

        public SparkleBlue()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Lets callers holding a BaseUserControl reach this viewer's designer; chartViewer1 exists
        /// only after the constructor has run.
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }



        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparkleBlue));
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(1069, 743);
            this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.chartViewer1.TabIndex = 0;
            // 
            // SparkleBlue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "SparkleBlue";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
