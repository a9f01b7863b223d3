/*
 * Shows a single chart that fills the whole control, with the chart definition read as a string
 * from the control's resource file under the key "chartViewer1.ChartStream". The constructor
 * builds the viewer through InitializeComponent. RunDesigner hands the base class's design request
 * on to that viewer, and Dispose releases the designer container when one exists.
 */
using System.Text;
using System.Windows.Forms;

using GarteTo.Examples.Charts;
using GarteTo.Framework.Licensing;
using GarteTo.Charts.Tools;

namespace GarteTo.Examples.ChartTypes.CandleStick
{
    /// <summary>
    /// Демонстрация создания DateCandleStickBar графика.
    /// </summary>
    public class Aqua : BaseUserControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Aqua));
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Dock = DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(1069, 743);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACDAACKAACHAACMAACHAACOAA}";
            this.chartViewer1.TabIndex = 0;
            // 
            // Aqua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "Aqua";
            this.Size = new System.Drawing.Size(1069, 743);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Конструктор.
        /// </summary>
        public Aqua()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Запускает дизайнер графика.
        /// </summary>
        public override void RunDesigner()
        {
            // Forwards the design request, so the designer edits the chart that was loaded from
            // resources.
            chartViewer1.RunDesigner();
        }
    }
}
