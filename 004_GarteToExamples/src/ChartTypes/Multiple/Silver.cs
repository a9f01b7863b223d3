/*
 * Hosts one ChartViewer filling the control, its chart read as a string from this class's
 * resources; the constructor sets it up and RunDesigner forwards to it.
 */
namespace GarteTo.Examples.ChartTypes.Multiple
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    using GarteTo.Charts;

    /// <summary>
    /// Summary description for Silver.
    /// </summary>
    public class Silver : Examples.Charts.BaseUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer is added to Controls only after its properties are set, all inside one
        /// SuspendLayout/ResumeLayout pair.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Silver));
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
            // Silver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "Silver";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);
        }
               

        public Silver()
        {
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }
    }
}
