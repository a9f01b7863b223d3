/*
 * Wraps one fill-docked ChartViewer whose chart is loaded at construction from this class's
 * "chartViewer1.ChartStream" string resource. RunDesigner passes straight through to that viewer.
 */
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Examples.Charts;

namespace GarteTo.Examples.ChartTypes.Line
{
    public class SparklePurple : GarteTo.Examples.Charts.BaseUserControl
    {
        private System.ComponentModel.IContainer components;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        /// <summary>
        /// Disposes components only on explicit disposal when it is non-null; base.Dispose releases
        /// the control and its child viewer.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparklePurple));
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
        /// Needs chartViewer1, which the constructor creates.
        /// </summary>
        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }
    }
}
