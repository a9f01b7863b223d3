/*
 * Puts a chart and a property grid side by side in a SplitContainer. The left panel holds a
 * toolbar-less ChartViewer docked to the top, and the right holds a SpecificPropertyGrid that
 * fills its panel. OnLoad points the grid at the viewer's Chart. The grid's FilterProperty event,
 * wired in InitializeComponent, then decides property by property which ones the grid lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Examples.Charts.Common;

namespace GarteTo.Examples.Charts.Features
{
    public class BevelsExampleControl : GarteTo.Examples.Charts.BaseUserControl
    {
        private System.ComponentModel.IContainer components;

        private GarteTo.Charts.Windows.Forms.ChartViewer exampleChartViewer;
        private SamplesCenter.Common.SpecificPropertyGrid specificPropertyGrid1;
        private SplitContainer splitContainer1;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BevelsExampleControl));
			this.exampleChartViewer = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.specificPropertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// exampleChartViewer
			// 
			this.exampleChartViewer.ChartStream = ((string)(resources.GetObject("exampleChartViewer.ChartStream")));
			this.exampleChartViewer.Dock = System.Windows.Forms.DockStyle.Top;
			this.exampleChartViewer.Location = new System.Drawing.Point(0, 0);
			this.exampleChartViewer.Name = "exampleChartViewer";
			this.exampleChartViewer.Size = new System.Drawing.Size(439, 295);
			this.exampleChartViewer.TabIndex = 0;
			this.exampleChartViewer.ToolBarVisible = false;
			// 
			// specificPropertyGrid1
			// 
			this.specificPropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.specificPropertyGrid1.Location = new System.Drawing.Point(0, 0);
			this.specificPropertyGrid1.Name = "specificPropertyGrid1";
			this.specificPropertyGrid1.Size = new System.Drawing.Size(344, 526);
			this.specificPropertyGrid1.TabIndex = 1;
			this.specificPropertyGrid1.ToolbarVisible = false;
			this.specificPropertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.specificPropertyGrid1_FilterProperty);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.exampleChartViewer);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.specificPropertyGrid1);
			this.splitContainer1.Size = new System.Drawing.Size(787, 526);
			this.splitContainer1.SplitterDistance = 439;
			this.splitContainer1.TabIndex = 1;
			// 
			// BevelsExampleControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "BevelsExampleControl";
			this.Size = new System.Drawing.Size(787, 526);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
        }
        #endregion

        public BevelsExampleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The binding waits for Load, by which time InitializeComponent has set the viewer's
        /// ChartStream. Each property the grid then considers passes through
        /// specificPropertyGrid1_FilterProperty.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            specificPropertyGrid1.SelectedObject = exampleChartViewer.Chart;
        }
        private void specificPropertyGrid1_FilterProperty(object sender, FilterPropertyEvantArgs e)
        {
            // Finds the categories of Chart.Bevel and of the bevel object's IsImmutable property,
            // and a listed property must share one of these two categories. Both names must exist,
            // because PropertyDescriptorCollection's indexer returns null for an unknown name.
            // Both lookups run again on every call.
            PropertyDescriptor prop = TypeDescriptor.GetProperties(exampleChartViewer.Chart)["Bevel"];
            PropertyDescriptor prop_bevel = TypeDescriptor.GetProperties(exampleChartViewer.Chart.Bevel)["IsImmutable"];

            // For example, a property named Width in the Bevel category is shown, while one named
            // Visible in that same category is hidden. DataContext, Style, Visible and Styles are
            // excluded whatever their category.
            e.Include = (e.PropertyDescriptor.Category == prop.Category || e.PropertyDescriptor.Category == prop_bevel.Category)
                && (e.PropertyDescriptor.Name != "DataContext" 
                && e.PropertyDescriptor.Name != "Style"
                && e.PropertyDescriptor.Name != "Visible")
                && e.PropertyDescriptor.Name != "Styles";
        }

        /// <summary>
        /// Forwards to the embedded viewer's designer, as the chart-only examples do with theirs.
        /// </summary>
        public override void RunDesigner()
        {
			this.exampleChartViewer.RunDesigner();
		}
    }
}
