/*
 * Presents one chart in a ChartViewer docked to fill the control, its definition read from the
 * "chartViewer1.ChartStream" resource string.
 */
using GarteTo.Examples.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.ChartTypes.Points
{
	public class SparkleBlue : BaseUserControl
	{
		private System.ComponentModel.IContainer components;
		private ChartViewer chartViewer1;

		public SparkleBlue()
		{
			InitializeComponent();
		}

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Font-based autoscaling against a 6x13 base rescales the control for other system fonts.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparkleBlue));
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// chartViewer1
			this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(1069, 743);
			this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
			this.chartViewer1.TabIndex = 0;
			// SparkleBlue
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chartViewer1);
			this.Name = "SparkleBlue";
			this.Size = new System.Drawing.Size(1069, 743);
			this.ResumeLayout(false);
		}
	}
}
