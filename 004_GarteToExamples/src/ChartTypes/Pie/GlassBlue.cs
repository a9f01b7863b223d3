/*
 * Displays one chart in a user control by hosting a ChartViewer that fills it; InitializeComponent
 * builds the viewer and RunDesigner forwards to it.
 */
namespace GarteTo.Examples.ChartTypes.Pie
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    using GarteTo.Charts;

    public class GlassBlue : Examples.Charts.BaseUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        public GlassBlue()
        {
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ComponentResourceManager is keyed on GlassBlue, so the chart string is read from
        /// this class's own resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlassBlue));
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(1069, 743);
            this.chartViewer1.StringRegKey = "{CHART_REGISTRATION_KEY}";
            this.chartViewer1.TabIndex = 0;
            // 
            // GlassBlue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "GlassBlue";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);
        }
    }
}
