/*
 * Puts one ChartViewer over the whole control and loads its chart from an embedded resource
 * string. RunDesigner is passed on to it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.ChartTypes.Tank
{
    public class SparkleBlack : GarteTo.Examples.Charts.BaseUserControl
    {
        private System.ComponentModel.IContainer components;

        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must run before RunDesigner, because it is where chartViewer1 is created. The
        /// constructor calls it for that reason.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarteTo.Examples.ChartTypes.Tank.SparkleBlack));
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
            // SparkleBlack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "SparkleBlack";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);

        }
        public SparkleBlack()
        {
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

    }
}
