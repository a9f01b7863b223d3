/*
 * Pie chart control. Construction builds a ChartViewer, gives it the chart stored under
 * "chartViewer1.ChartStream" in this type's resources and fills the control with it.
 */
namespace GarteTo.Examples.ChartTypes.Pie
{
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using GarteTo.Charts;
    using GarteTo.Charts.Windows.Forms;
    using GarteTo.Examples.Charts;
    
    public class SparkleBlack : BaseUserControl
    {
        private IContainer components;
        private ChartViewer chartViewer1;
        
        public SparkleBlack()
        {
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the viewer is set up and is then resumed with false, so no
        /// immediate layout pass is forced.
        /// </summary>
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
    }
}
