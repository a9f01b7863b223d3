/*
 * Holds a single chart viewer docked to fill the control, with its chart read from this type's
 * resources and designer requests passed through.
 */
namespace GarteTo.Examples.ChartTypes.StackedArea
{
    using GarteTo.Examples.Charts;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class SparklePurple : BaseUserControl
    {
        #region DesignerSection
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Assigned only by InitializeComponent, which the constructor runs, so RunDesigner always
        /// finds it set.
        /// </summary>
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
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Designer supplied method - do not modify with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SparklePurple));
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
            // The resource lookup uses this type's full name, so a class rename or namespace move
            // breaks the load of chartViewer1.ChartStream.
            this.InitializeComponent();
        }

        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }
    }
}
