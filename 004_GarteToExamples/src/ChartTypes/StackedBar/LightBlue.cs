/*
 * Fills the control with one chart viewer read from this type's resources and hands designer
 * requests to that viewer.
 */
namespace GarteTo.Examples.ChartTypes.StackedBar
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using GarteTo.Examples.Charts;

    public class LightBlue : BaseUserControl
    {
        #region Designer section
        private System.ComponentModel.IContainer components;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        public LightBlue()
        {
            // The viewer's chart comes from chartViewer1.ChartStream, looked up by this type's
            // full name, so a rename or namespace move makes it fail.
            this.InitializeComponent();
        }

        public override void RunDesigner()
        {
            // Works only after construction, when InitializeComponent has set the viewer.
            this.chartViewer1.RunDesigner();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightBlue));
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
            // LightBlue
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "LightBlue";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
