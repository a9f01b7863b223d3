/*
 * Shows a chart whose tick settings are edited live through four numeric boxes. On load the
 * control localizes its labels and hands a seven-point data set to the chart under the source name
 * Points1. It then reloads the chart and sets the boxes. Each box's ValueChanged handler looks up
 * the chart element named Ticks1 and writes one property to it, so the chart follows every edit.
 * The designer limits step to 1–30 and subdivisions to 1–20.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Design;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class TicksExample : BaseUserControl
	{
		private Panel panel1;
		private ChartViewer chartViewer1;
        private Label stepLabel;
        private NumericUpDown stepNumericUpDown;
        private Label subDivisionsLabel;
        private NumericUpDown subDivisionsNumericUpDown;
        private Label tickLengthLabel;
        private NumericUpDown tickLengthNumericUpDown;
        private Label subTickLabel;
        private NumericUpDown subTickNumericUpDown;
        private LocalizationProvider lp;
        private TableLayoutPanel tableLayoutPanel1;
        private IContainer components;

		public TicksExample() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TicksExample));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.stepLabel = new System.Windows.Forms.Label();
            this.subTickNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.subTickLabel = new System.Windows.Forms.Label();
            this.stepNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.subDivisionsLabel = new System.Windows.Forms.Label();
            this.tickLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.subDivisionsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tickLengthLabel = new System.Windows.Forms.Label();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subTickNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tickLengthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subDivisionsNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 36);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.stepLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.subTickNumericUpDown, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.subTickLabel, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.stepNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.subDivisionsLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tickLengthNumericUpDown, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.subDivisionsNumericUpDown, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tickLengthLabel, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(648, 36);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // stepLabel
            // 
            this.stepLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stepLabel.AutoSize = true;
            this.stepLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.stepLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Step", "Text", "Step")}));
            this.stepLabel.Location = new System.Drawing.Point(3, 11);
            this.stepLabel.Name = "stepLabel";
            this.stepLabel.Size = new System.Drawing.Size(29, 13);
            this.stepLabel.TabIndex = 0;
            this.stepLabel.Text = "Step";
            // 
            // subTickNumericUpDown
            // 
            this.subTickNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.subTickNumericUpDown.AutoSize = false;
            this.lp.SetLocalization(this.subTickNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.subTickNumericUpDown.Location = new System.Drawing.Point(427, 8);
            this.subTickNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.subTickNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
            this.subTickNumericUpDown.Name = "subTickNumericUpDown";
            this.subTickNumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.subTickNumericUpDown.TabIndex = 7;
            this.subTickNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.subTickNumericUpDown.ValueChanged += new System.EventHandler(this.subTickNumericUpDown_ValueChanged);
            // 
            // subTickLabel
            // 
            this.subTickLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.subTickLabel.AutoSize = true;
            this.subTickLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.subTickLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "SubTicksLength", "Text", "Sub Ticks length")}));
            this.subTickLabel.Location = new System.Drawing.Point(334, 11);
            this.subTickLabel.Name = "subTickLabel";
            this.subTickLabel.Size = new System.Drawing.Size(87, 13);
            this.subTickLabel.TabIndex = 6;
            this.subTickLabel.Text = "Sub Ticks length";
            // 
            // stepNumericUpDown
            // 
            this.stepNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.stepNumericUpDown.AutoSize = false;
            this.lp.SetLocalization(this.stepNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.stepNumericUpDown.Location = new System.Drawing.Point(38, 8);
            this.stepNumericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.stepNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stepNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
            this.stepNumericUpDown.Name = "stepNumericUpDown";
            this.stepNumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.stepNumericUpDown.TabIndex = 1;
            this.stepNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stepNumericUpDown.ValueChanged += new System.EventHandler(this.stepNumericUpDown_ValueChanged);
            // 
            // subDivisionsLabel
            // 
            this.subDivisionsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.subDivisionsLabel.AutoSize = true;
            this.subDivisionsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.subDivisionsLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "SubDivision", "Text", "SubDivision")}));
            this.subDivisionsLabel.Location = new System.Drawing.Point(89, 11);
            this.subDivisionsLabel.Name = "subDivisionsLabel";
            this.subDivisionsLabel.Size = new System.Drawing.Size(63, 13);
            this.subDivisionsLabel.TabIndex = 2;
            this.subDivisionsLabel.Text = "SubDivision";
            // 
            // tickLengthNumericUpDown
            // 
            this.tickLengthNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tickLengthNumericUpDown.AutoSize = false;
            this.lp.SetLocalization(this.tickLengthNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tickLengthNumericUpDown.Location = new System.Drawing.Point(283, 8);
            this.tickLengthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tickLengthNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
            this.tickLengthNumericUpDown.Name = "tickLengthNumericUpDown";
            this.tickLengthNumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.tickLengthNumericUpDown.TabIndex = 5;
            this.tickLengthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tickLengthNumericUpDown.ValueChanged += new System.EventHandler(this.tickLengthNumericUpDown_ValueChanged);
            // 
            // subDivisionsNumericUpDown
            // 
            this.subDivisionsNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.subDivisionsNumericUpDown.AutoSize = false;
            this.lp.SetLocalization(this.subDivisionsNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.subDivisionsNumericUpDown.Location = new System.Drawing.Point(158, 8);
            this.subDivisionsNumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.subDivisionsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.subDivisionsNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
            this.subDivisionsNumericUpDown.Name = "subDivisionsNumericUpDown";
            this.subDivisionsNumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.subDivisionsNumericUpDown.TabIndex = 3;
            this.subDivisionsNumericUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.subDivisionsNumericUpDown.ValueChanged += new System.EventHandler(this.subDivisionsNumericUpDown_ValueChanged);
            // 
            // tickLengthLabel
            // 
            this.tickLengthLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tickLengthLabel.AutoSize = true;
            this.tickLengthLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.tickLengthLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "TicksLength", "Text", "Ticks  length")}));
            this.tickLengthLabel.Location = new System.Drawing.Point(209, 11);
            this.tickLengthLabel.Name = "tickLengthLabel";
            this.tickLengthLabel.Size = new System.Drawing.Size(68, 13);
            this.tickLengthLabel.TabIndex = 4;
            this.tickLengthLabel.Text = "Ticks  length";
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.chartViewer1.Location = new System.Drawing.Point(0, 36);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(648, 380);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAA" +
    "CDAACHAACOAA}";
            this.chartViewer1.TabIndex = 1;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // TicksExample
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "TicksExample";
            this.Size = new System.Drawing.Size(648, 416);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subTickNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tickLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subDivisionsNumericUpDown)).EndInit();
            this.ResumeLayout(false);

		}

		public override void RunDesigner() {
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Spaces x by 5 per index. Index 0 gives (0, 3), index 1 gives (5, -5), and so on up to
		/// index 6, which gives (30, 6).
		/// </summary>
		private IEnumerable GetDataForSeries1() {
            ArrayList points = new ArrayList();
            double[] values = { 3.0, -5.0, 8.0, 10.0, 7.0, -2.0, 6.0 };
            for (int i = 0; i < values.Length; i++) {
                points.Add(new Point(i * 5, values[i]));
            }
            return points;
		}

		/// <summary>
		/// Returns null when the viewer has no chart, or when Ticks1 is missing or is not a Ticks.
		/// Every handler checks for null before writing.
		/// </summary>
		private Ticks GetTicks() {
            Ticks ticks = null;
            GarteTo.Charts.Chart chart = chartViewer1.Chart;
            if (chart != null) {
                ticks = chart.GetByName("Ticks1") as Ticks;
            }
            return ticks;
		}

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            lp.Localize();
            chartViewer1.DataSources.Add(new ChartDataSource(this.GetDataForSeries1(), "Points1"));
            chartViewer1.Reload();
            // These run after the data source is attached and the chart reloaded. Each value
            // differs from its designer value (20, 1, 1, 1), so every assignment raises
            // ValueChanged and pushes 5, 5, 35 and 20 into Ticks1.
            subDivisionsNumericUpDown.Value = 5;
            stepNumericUpDown.Value = 5;
            tickLengthNumericUpDown.Value = 35;
            subTickNumericUpDown.Value = 20;
        }

        private void subDivisionsNumericUpDown_ValueChanged(object sender, EventArgs e) {
            Ticks ticks = GetTicks();
            if (ticks != null) {
                // The decimal box value is cast to int, and the box's Maximum keeps the count
                // within 1–20.
                ticks.SubDivisions = (int)subDivisionsNumericUpDown.Value;
            }
        }

        private void stepNumericUpDown_ValueChanged(object sender, EventArgs e) {
            Ticks ticks = GetTicks();
            if (ticks != null) {
                // The box value is wrapped as an absolute SmartValue, so 5 becomes
                // SmartValue(Absolute, 5.0).
                ticks.Step = new SmartValue(SmartValueKind.Absolute, (double)stepNumericUpDown.Value);
            }
        }

        private void tickLengthNumericUpDown_ValueChanged(object sender, EventArgs e) {
            Ticks ticks = GetTicks();
            if (ticks != null) {
                // This box and the sub-tick box have no Maximum set, so NumericUpDown's default
                // ceiling of 100 limits both lengths.
                ticks.Length = (double)tickLengthNumericUpDown.Value;
            }
        }

        private void subTickNumericUpDown_ValueChanged(object sender, EventArgs e) {
            Ticks ticks = GetTicks();
            if (ticks != null) {
                ticks.SubLength = (double)subTickNumericUpDown.Value;
            }
        }
    }
}
