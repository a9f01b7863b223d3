/*
 * Presents a spline-line sample whose chart is described by the resource string
 * chartViewer1.ChartStream, loaded into a viewer docked to fill the control. The constructor
 * builds the viewer, and RunDesigner then delegates to it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;

namespace GarteTo.Examples.ChartTypes.SplineLine
{
    public class GlassBlue : Charts.BaseUserControl
    {
        private System.ComponentModel.IContainer components;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        #region Component Designer generated code

        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( components != null )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlassBlue));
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
            this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.chartViewer1.TabIndex = 0;
            // 
            // GlassBlue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "GlassBlue";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion


        public GlassBlue()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the chart viewer's designer on the loaded chart, which works only after the
        /// constructor has created chartViewer1.
        /// </summary>
        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }
    }
}
