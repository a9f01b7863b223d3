/*
 * Step line chart control. The constructor runs InitializeComponent, which fills the control with
 * a ChartViewer whose chart comes from the "chartViewer1.ChartStream" resource.
 */
namespace GarteTo.Examples.ChartTypes.StepLine
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using GarteTo.Charts.Windows.Forms;
    using GarteTo.Examples.Charts;
 
    public class SparklePurple : BaseUserControl
    {
        private IContainer components;
        private ChartViewer chartViewer1;
 
        public SparklePurple()
        {
            InitializeComponent();
        }
 
        /// <summary>
        /// Delegates to the viewer created in InitializeComponent, so the call is valid only after
        /// construction.
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }
 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparklePurple));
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
            // SparklePurple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "SparklePurple";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);
 
        }
    }
}
