using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using GarteTo.Framework.TextLocalization;
using GarteTo.Reporting.Gdi;

namespace GarteTo.Examples.ChartTypes.Multiple
{
	/// <summary>
	/// Summary description for GlassBrightColors.
	/// </summary>
	public class GlassBrightColors : Charts.BaseUserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Nothing in this class assigns components, so it stays null and this check keeps
				// Dispose from throwing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is set; the base control disposes chartViewer1 as a
			// child in Controls.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(GlassBrightColors));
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
			this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAK" +
				"AACDAACKAACHAACMAACHAACOAA}";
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
	    #endregion 

		public GlassBrightColors()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		// Invoke the chart designer
		public override void RunDesigner()
		{
			// Needs InitializeComponent to have run first, since that creates chartViewer1.
			chartViewer1.RunDesigner();
		}
	}
}
