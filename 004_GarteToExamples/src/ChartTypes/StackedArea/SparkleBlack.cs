/*
 * Stacked area chart control. InitializeComponent creates a ChartViewer, sets its chart from the
 * "chartViewer1.ChartStream" resource and fills the control with it, and after construction
 * RunDesigner forwards to that viewer.
 */
namespace GarteTo.Examples.ChartTypes.StackedArea
{
    using GarteTo.Examples.Charts;
    using GarteTo.Charts.Windows.Forms;

    public class SparkleBlack : BaseUserControl
    {
        private System.ComponentModel.IContainer components;
        private ChartViewer chartViewer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != components)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparkleBlack));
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
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACDAACK" +
                "AACHAACMAACHAACOAA}";
            this.chartViewer1.TabIndex = 0;
            // 
            // SparkleBlack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "SparkleBlack";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);

        }

        public SparkleBlack()
        {
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }
    }
}
