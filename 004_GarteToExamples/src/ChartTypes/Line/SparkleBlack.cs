/*
 * Presents one chart through a ChartViewer that docks to fill the control. The constructor loads
 * the chart from the "chartViewer1.ChartStream" string resource of this class. RunDesigner, the
 * only other entry point, forwards to the viewer's designer.
 */
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;


namespace GarteTo.Examples.ChartTypes.Line
{
    public class SparkleBlack : GarteTo.Examples.Charts.BaseUserControl
    {
        private System.ComponentModel.IContainer components;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        /// <summary>
        /// Must call InitializeComponent before anything touches chartViewer1, because that field
        /// stays null until the method creates the viewer and sets its chart.
        /// </summary>
        public SparkleBlack()
        {
            InitializeComponent();
        }
        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparkleBlack));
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
			this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
			this.chartViewer1.TabIndex = 0;
			// 
			// SparkleBlack
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chartViewer1);
			this.Name = "SparkleBlack";
			this.Size = new System.Drawing.Size(1069, 743);
			this.ResumeLayout(false);
        }
        #endregion

    }
}
