/*
 * Hosts one ChartViewer sized to fill the control, whose chart comes from a resource string.
 * Construction loads it, and RunDesigner hands it to the viewer's designer.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.ChartTypes.StepLine
{
	public class Simple : GarteTo.Examples.Charts.BaseUserControl
	{
		private System.ComponentModel.IContainer components;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        public Simple()
		{
			InitializeComponent();
		}
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}
        /// <summary>
        /// disposing is true for an explicit Dispose and false from a finalizer, where managed
        /// members must be left alone. The base class gets the call either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarteTo.Examples.ChartTypes.StepLine.Simple));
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
            this.chartViewer1.StringRegKey = "{REGISTRATION-KEY}";
            this.chartViewer1.TabIndex = 0;
            // 
            // Simple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "Simple";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);
		}
		#endregion
	}
}
