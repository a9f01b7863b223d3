/*
 * Puts one chart viewer over the whole control, fills it from this type's resources, and forwards
 * designer requests to it.
 */
namespace GarteTo.Examples.ChartTypes.Stacked100Bar
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using GarteTo.Examples.Charts;

    public class SparkleBlack : BaseUserControl
    {
        #region Designer section
        private System.ComponentModel.IContainer components;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

       
        /// <summary> 
        /// Release resources 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the container, and only if one exists. A finalizer
            // call passes false and skips it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Designer supplied method - do not modify with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparkleBlack));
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

        public SparkleBlack()
        {
            // The resources are looked up by this type's full name, so renaming the class or
            // moving it to another namespace makes the chart load fail.
            this.InitializeComponent();
        }

        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }
    }
}
