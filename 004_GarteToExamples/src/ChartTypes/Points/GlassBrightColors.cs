/*
 * Wraps one ChartViewer, docked to fill, in a user control; the viewer's chart string is loaded
 * from this type's resources during construction, and RunDesigner forwards to it.
 */
namespace GarteTo.Examples.ChartTypes.Points
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GarteTo.Charts;

    /// <summary>
    /// Summary description for GlassBrightColors.
    /// </summary>
    public class GlassBrightColors : Examples.Charts.BaseUserControl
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
        /// Layout stays suspended while the viewer is configured and added, and ResumeLayout(false)
        /// ends it without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlassBrightColors));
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
            // GlassBrightColors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "GlassBrightColors";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);
        }

        public GlassBrightColors()
        {
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }
    }
}
