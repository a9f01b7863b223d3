/*
 * Shows one chart through a ChartViewer filling the user control, loaded from a resource string;
 * RunDesigner passes through to the viewer.
 */
namespace GarteTo.Examples.ChartTypes.StackedBar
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
        /// Fill docking overrides the viewer's 1069×743 size and zero location, keeping it matched
        /// to the control as it resizes.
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
