/*
 * Hosts a single chart from the class resources in a ChartViewer that fills the control;
 * construction builds the viewer and RunDesigner hands the call to it.
 */
namespace GarteTo.Examples.ChartTypes.Points
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using GarteTo.Charts;

	/// <summary>
	/// Summary description for Aqua.
	/// </summary>
	public class Aqua : Examples.Charts.BaseUserControl
	{
        private System.ComponentModel.IContainer components = null;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

		public Aqua()
		{
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        /// <summary>
        /// The container is cleaned up only when disposing is true; base.Dispose still runs on
        /// every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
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
            this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(1069, 743);
            this.chartViewer1.StringRegKey = "{CHART_REGISTRATION_KEY}";
            this.chartViewer1.TabIndex = 0;
            // 
            // Aqua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "Aqua";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);

        }
    }
}
