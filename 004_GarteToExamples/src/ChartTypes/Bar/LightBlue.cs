/*
 * Shows one chart as a user control: the constructor builds a docked ChartViewer whose chart
 * string comes from the class resources, and RunDesigner forwards to that viewer.
 */
namespace GarteTo.Examples.ChartTypes.Bar
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    using GarteTo.Charts;

    /// <summary>
    /// Summary description for LightBlue.
    /// </summary>
    public class LightBlue : Examples.Charts.BaseUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the viewer is set up and resumed with false, so no layout pass
        /// is forced; Dock.Fill makes the viewer track the control's size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightBlue));
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(1068, 744);
            this.chartViewer1.StringRegKey = "{CHART_REGISTRATION_KEY}";
            this.chartViewer1.TabIndex = 0;
            // 
            // LightBlue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "LightBlue";
            this.Size = new System.Drawing.Size(1068, 744);
            this.ResumeLayout(false);
        }

        public LightBlue()
        {
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }
    }
}
