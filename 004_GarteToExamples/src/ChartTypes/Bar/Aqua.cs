/*
 * Displays one Bar chart. The constructor builds a ChartViewer that fills the control and loads
 * its chart from the embedded resource stream, and RunDesigner hands the call to that viewer.
 */
namespace GarteTo.Examples.ChartTypes.Bar
{
    using GarteTo.Examples.Charts;
    using GarteTo.Charts.Windows.Forms;

    public class Aqua : BaseUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Aqua));
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(1068, 741);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACDAACK" +
                "AACHAACMAACHAACOAA}";
            this.chartViewer1.TabIndex = 0;
            // 
            // Aqua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "Aqua";
            this.Size = new System.Drawing.Size(1068, 741);
            this.ResumeLayout(false);

        }

        public Aqua()
        {
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }
    }
}
