/*
 * Shows a single chart viewer docked over the whole control, with its chart read from this type's
 * resources and designer requests forwarded to it.
 */
namespace GarteTo.Examples.ChartTypes.Tank
{
    using System.ComponentModel;
    using System.Windows.Forms;    
    using GarteTo.Charts;
    using GarteTo.Examples.Charts;

    public class Silver : BaseUserControl
    {
        #region Designer section
        private System.ComponentModel.IContainer components;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        public Silver()
        {
            // Reads chartViewer1.ChartStream by this type's full name, so renaming the class or
            // moving it out of this namespace breaks the chart load.
            this.InitializeComponent();
        }

        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }

        /// <summary> 
        /// Release resources 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skipped on a finalizer call or when no container was made. Only the base call then
            // runs.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Silver));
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
            // Silver
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "Silver";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
