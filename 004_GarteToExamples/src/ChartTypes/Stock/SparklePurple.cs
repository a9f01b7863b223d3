/*
 * Shows one chart in a viewer that fills the whole control; the viewer reads its complete chart
 * definition from the resource string "chartViewer1.ChartStream", so the chart is set up in
 * resources rather than in code.
 */
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Framework;

namespace GarteTo.Examples.ChartTypes.Stock
{
	public class SparklePurple : Examples.Charts.BaseUserControl
	{
		private System.ComponentModel.IContainer components;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

		/// <summary>
		/// Disposes the container only on an explicit dispose, then always calls the base class.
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparklePurple));
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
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
		#endregion

		public SparklePurple()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hands the designer request to the embedded viewer, so the editor opens on the chart
		/// loaded from resources.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}
	}
}
