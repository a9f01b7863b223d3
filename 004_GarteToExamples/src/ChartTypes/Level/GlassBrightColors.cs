/*
 * Level chart control whose constructor creates a fill-docked ChartViewer and loads its chart text
 * from the class resources. RunDesigner forwards to that same viewer, so the control must be
 * constructed before it is called.
 */
namespace GarteTo.Examples.ChartTypes.Level
{
    using GarteTo.Examples.Charts;
    using GarteTo.Charts.Windows.Forms;

    public class GlassBrightColors : BaseUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlassBrightColors));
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
