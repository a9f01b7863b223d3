/*
 * A user control holding one chart viewer docked to fill it, with the chart loaded from this
 * type's resources; RunDesigner hands off to the viewer's designer.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Drawing;
using GarteTo.Charts.Drawing.Style;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Drawing;

namespace GarteTo.Examples.ChartTypes.Line
{
	#region UserControl
    public class Simple : GarteTo.Examples.Charts.BaseUserControl
    {
		private System.ComponentModel.IContainer components;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

		/// <summary>
		/// InitializeComponent never assigns components, so the null check skips it, and
		/// base.Dispose releases the viewer as a child control.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null) 
				{
					components.Dispose();
				}
            }
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simple));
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
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACDAACKAACHAACMAACHAACOAA}";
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
	
		#region Code

		public Simple()
		{
			InitializeComponent();
		}

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#endregion
	}

	#endregion
}
