/*
 * Wraps a single docked chart viewer: the chart is read from this type's resources, and designer
 * requests go straight to the viewer.
 */
namespace GarteTo.Examples.ChartTypes.SplineArea
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using GarteTo.Examples.Charts;

    public class SparkleGreen : BaseUserControl
    {
        #region Designer section
        private System.ComponentModel.IContainer components;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
       
        /// <summary> 
        /// Release resources 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs after the container check so the base control still releases the viewer held in
            // Controls.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Designer supplied method - do not modify with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparkleGreen));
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
            this.chartViewer1.StringRegKey = "{REGISTRATION_KEY_PLACEHOLDER}";
            this.chartViewer1.TabIndex = 0;
            //
            // SparkleGreen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "SparkleGreen";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);
        }
        #endregion

        public SparkleGreen()
        {
            // Loads the viewer's chart from the resource key chartViewer1.ChartStream, found by
            // this type's full name, so a rename or namespace move breaks it.
            this.InitializeComponent();
        }

        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }
    }
}
