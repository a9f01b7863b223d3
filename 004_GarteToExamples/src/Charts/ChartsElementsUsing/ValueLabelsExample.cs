/*
 * Hosts a chart viewer under a one-row toolbar whose controls change the chart element named
 * "ValueLabels1": its position, distance, label formula and angle. OnLoad localizes the texts,
 * fills the position list, switches the formula off, binds six sample points as data source
 * "Points1" and reloads the chart. Each handler looks the element up again through GetLabels and
 * does nothing when it is not found.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Charts;
using GarteTo.Charts.Logic;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Charts.Logic.Formulas;
using GarteTo.Instrumentation.Studio.Support;
using GarteTo.Instrumentation.Studio.Design;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class ValueLabelsExample : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.ComboBox positionComboBox;
		private System.Windows.Forms.Label positionLabel;
		private System.Windows.Forms.NumericUpDown distanceNumericUpDown;
		private System.Windows.Forms.Label distanceLabel;
		private System.Windows.Forms.TextBox formulaTextBox;
		private System.Windows.Forms.CheckBox formulaCheckBox;
		private System.Windows.Forms.Button formulaOKbutton;
		private System.Windows.Forms.Label angleLabels;
		private System.Windows.Forms.NumericUpDown angleNumericUpDown;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private LocalizationProvider lp;

		private System.ComponentModel.IContainer components;

		public ValueLabelsExample()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The container disposed here also owns the localization provider, because lp is created
		/// with it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueLabelsExample));
          this.panel1 = new System.Windows.Forms.Panel();
          this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
          this.formulaOKbutton = new System.Windows.Forms.Button();
          this.angleNumericUpDown = new System.Windows.Forms.NumericUpDown();
          this.positionLabel = new System.Windows.Forms.Label();
          this.angleLabels = new System.Windows.Forms.Label();
          this.formulaTextBox = new System.Windows.Forms.TextBox();
          this.positionComboBox = new System.Windows.Forms.ComboBox();
          this.formulaCheckBox = new System.Windows.Forms.CheckBox();
          this.distanceLabel = new System.Windows.Forms.Label();
          this.distanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
          this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
          this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
          this.panel1.SuspendLayout();
          this.tableLayoutPanel1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.distanceNumericUpDown)).BeginInit();
          this.SuspendLayout();
          // 
          // panel1
          // 
          this.panel1.Controls.Add(this.tableLayoutPanel1);
          this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
          this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
          this.panel1.Location = new System.Drawing.Point(0, 0);
          this.panel1.Name = "panel1";
          this.panel1.Size = new System.Drawing.Size(704, 44);
          this.panel1.TabIndex = 2;
          // 
          // tableLayoutPanel1
          // 
          this.tableLayoutPanel1.ColumnCount = 9;
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.95129F));
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.04871F));
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
          this.tableLayoutPanel1.Controls.Add(this.formulaOKbutton, 6, 0);
          this.tableLayoutPanel1.Controls.Add(this.angleNumericUpDown, 8, 0);
          this.tableLayoutPanel1.Controls.Add(this.positionLabel, 0, 0);
          this.tableLayoutPanel1.Controls.Add(this.angleLabels, 7, 0);
          this.tableLayoutPanel1.Controls.Add(this.formulaTextBox, 5, 0);
          this.tableLayoutPanel1.Controls.Add(this.positionComboBox, 1, 0);
          this.tableLayoutPanel1.Controls.Add(this.formulaCheckBox, 4, 0);
          this.tableLayoutPanel1.Controls.Add(this.distanceLabel, 2, 0);
          this.tableLayoutPanel1.Controls.Add(this.distanceNumericUpDown, 3, 0);
          this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
          this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
          this.tableLayoutPanel1.Name = "tableLayoutPanel1";
          this.tableLayoutPanel1.RowCount = 1;
          this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanel1.Size = new System.Drawing.Size(704, 44);
          this.tableLayoutPanel1.TabIndex = 7;
          // 
          // formulaOKbutton
          // 
          this.formulaOKbutton.Anchor = System.Windows.Forms.AnchorStyles.None;
          this.formulaOKbutton.AutoSize = true;
          this.formulaOKbutton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.lp.SetLocalization(this.formulaOKbutton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "OK", "Text", "OK")}));
          this.formulaOKbutton.Location = new System.Drawing.Point(581, 10);
          this.formulaOKbutton.Name = "formulaOKbutton";
          this.formulaOKbutton.Size = new System.Drawing.Size(32, 23);
          this.formulaOKbutton.TabIndex = 2;
          this.formulaOKbutton.Text = "OK";
          this.formulaOKbutton.Click += new System.EventHandler(this.formulaOKbutton_Click);
          // 
          // angleNumericUpDown
          // 
          this.angleNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
          this.angleNumericUpDown.AutoSize = false;
          this.angleNumericUpDown.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
          this.lp.SetLocalization(this.angleNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
          this.angleNumericUpDown.Location = new System.Drawing.Point(659, 12);
          this.angleNumericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
          this.angleNumericUpDown.MinimumSize = new System.Drawing.Size(40, 0);
          this.angleNumericUpDown.Name = "angleNumericUpDown";
          this.angleNumericUpDown.Size = new System.Drawing.Size(42, 20);
          this.angleNumericUpDown.TabIndex = 6;
          this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
          // 
          // positionLabel
          // 
          this.positionLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
          this.positionLabel.AutoSize = true;
          this.positionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.lp.SetLocalization(this.positionLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Position", "Text", "Position")}));
          this.positionLabel.Location = new System.Drawing.Point(3, 15);
          this.positionLabel.Name = "positionLabel";
          this.positionLabel.Size = new System.Drawing.Size(44, 13);
          this.positionLabel.TabIndex = 0;
          this.positionLabel.Text = "Position";
          // 
          // angleLabels
          // 
          this.angleLabels.Anchor = System.Windows.Forms.AnchorStyles.Right;
          this.angleLabels.AutoSize = true;
          this.lp.SetLocalization(this.angleLabels, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Angle", "Text", "Angle")}));
          this.angleLabels.Location = new System.Drawing.Point(619, 15);
          this.angleLabels.Name = "angleLabels";
          this.angleLabels.Size = new System.Drawing.Size(34, 13);
          this.angleLabels.TabIndex = 5;
          this.angleLabels.Text = "Angle";
          // 
          // formulaTextBox
          // 
          this.formulaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
          this.lp.SetLocalization(this.formulaTextBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
          this.formulaTextBox.Location = new System.Drawing.Point(358, 12);
          this.formulaTextBox.Name = "formulaTextBox";
          this.formulaTextBox.Size = new System.Drawing.Size(217, 20);
          this.formulaTextBox.TabIndex = 1;
          this.formulaTextBox.Text = "Argument & \' ; \' & Value";
          // 
          // positionComboBox
          // 
          this.positionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
          this.positionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.lp.SetLocalization(this.positionComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
          this.positionComboBox.Location = new System.Drawing.Point(53, 11);
          this.positionComboBox.Name = "positionComboBox";
          this.positionComboBox.Size = new System.Drawing.Size(103, 21);
          this.positionComboBox.TabIndex = 1;
          this.positionComboBox.SelectedIndexChanged += new System.EventHandler(this.positionComboBox_SelectedIndexChanged);
          // 
          // formulaCheckBox
          // 
          this.formulaCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
          this.formulaCheckBox.AutoSize = true;
          this.formulaCheckBox.Checked = true;
          this.formulaCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
          this.formulaCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.lp.SetLocalization(this.formulaCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "UseFormula", "Text", "Use formula")}));
          this.formulaCheckBox.Location = new System.Drawing.Point(264, 13);
          this.formulaCheckBox.Name = "formulaCheckBox";
          this.formulaCheckBox.Size = new System.Drawing.Size(88, 18);
          this.formulaCheckBox.TabIndex = 0;
          this.formulaCheckBox.Text = "Use formula";
          this.formulaCheckBox.CheckedChanged += new System.EventHandler(this.formulaCheckBox_CheckedChanged);
          // 
          // distanceLabel
          // 
          this.distanceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
          this.distanceLabel.AutoSize = true;
          this.distanceLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.lp.SetLocalization(this.distanceLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Distance", "Text", "Distance")}));
          this.distanceLabel.Location = new System.Drawing.Point(162, 15);
          this.distanceLabel.Name = "distanceLabel";
          this.distanceLabel.Size = new System.Drawing.Size(49, 13);
          this.distanceLabel.TabIndex = 3;
          this.distanceLabel.Text = "Distance";
          // 
          // distanceNumericUpDown
          // 
          this.distanceNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
          this.distanceNumericUpDown.AutoSize = false;
          this.distanceNumericUpDown.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
          this.lp.SetLocalization(this.distanceNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
          this.distanceNumericUpDown.Location = new System.Drawing.Point(217, 12);
          this.distanceNumericUpDown.MinimumSize = new System.Drawing.Size(40, 0);
          this.distanceNumericUpDown.Name = "distanceNumericUpDown";
          this.distanceNumericUpDown.Size = new System.Drawing.Size(41, 20);
          this.distanceNumericUpDown.TabIndex = 2;
          this.distanceNumericUpDown.ValueChanged += new System.EventHandler(this.distanceNumericUpDown_ValueChanged);
          // 
          // chartViewer1
          // 
          this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
          this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
          this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
          this.chartViewer1.Location = new System.Drawing.Point(0, 44);
          this.chartViewer1.Name = "chartViewer1";
          this.chartViewer1.Size = new System.Drawing.Size(704, 408);
          this.chartViewer1.StringRegKey = "{REGISTRATION_KEY_PLACEHOLDER}";
          this.chartViewer1.TabIndex = 3;
          // 
          // lp
          // 
          this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
          // 
          // ValueLabelsExample
          // 
          this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
          this.Name = "ValueLabelsExample";
          this.Size = new System.Drawing.Size(704, 452);
          this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
          this.panel1.ResumeLayout(false);
          this.tableLayoutPanel1.ResumeLayout(false);
          this.tableLayoutPanel1.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.distanceNumericUpDown)).EndInit();
          this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Forwards to the chart viewer's own designer.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Each value is paired with its index as the X coordinate, so the third entry becomes (2,
		/// 10).
		/// </summary>
		private IEnumerable GetDataForSeries1()
		{
			ArrayList al = new ArrayList();
			double[] y = new double[] { 3, -5, 10, 7, -2, 6 };

			for (int i = 0; i < y.Length; ++i)
				al.Add(new Point(i, y[i]));

			return al;
		}

		/// <summary>
		/// Returns null when the viewer has no chart, or when the named element is missing or is
		/// not a ValueLabels, so every caller checks the result.
		/// </summary>
		private ValueLabels GetLabels()
		{
			ValueLabels labels = null;
			Chart chart = chartViewer1.Chart;
			if (chart != null)
				labels = chart.GetByName("ValueLabels1") as ValueLabels;
			return labels;
		}

		/// <summary>
		/// Each item keeps the enum name for parsing back and shows the localized text, falling
		/// back to the name itself; selecting index 0 fires the combo box's change handler.
		/// </summary>
		private void FillEnum(Type enumType, ComboBox comboBox)
		{
			comboBox.Items.Clear();
			foreach (string name in Enum.GetNames(enumType))
				comboBox.Items.Add(new EnumValue(name, Language.CurrentLanguage.GetString("Chart.Enums", name, name)));
			if (comboBox.Items.Count > 0)
				comboBox.SelectedIndex = 0;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			lp.Localize();

			// FillEnum first selects index 0, and the loop then moves the selection to Default,
			// which the change handler applies to the labels.
			FillEnum(typeof(LabelsPosition), positionComboBox);
			for (int i = 0; i < positionComboBox.Items.Count; ++i)
				if (((EnumValue)(positionComboBox.Items[i])).Name == LabelsPosition.Default.ToString())
				{
					positionComboBox.SelectedIndex = i;
					break;
				}

			// The designer leaves the box checked, so this change fires
			// formulaCheckBox_CheckedChanged, which disables the formula controls and clears the
			// formula.
			formulaCheckBox.Checked = false;
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.Reload();
		}

		private void positionComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ValueLabels labels = GetLabels();
			// The stored enum name is parsed, not the localized display text.
			if (labels != null)
				labels.Position = (LabelsPosition)Enum.Parse(typeof(LabelsPosition), ((EnumValue)positionComboBox.SelectedItem).Name);
		}

		private void distanceNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
				labels.Distance = (double)distanceNumericUpDown.Value;

		}

		private void formulaCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			formulaTextBox.Enabled = formulaCheckBox.Checked;
			formulaOKbutton.Enabled = formulaCheckBox.Checked;
			if (formulaCheckBox.Checked)
				SetFormula(formulaTextBox.Text);
			else
				SetFormula(String.Empty);
		}

		/// <summary>
		/// An exception from assigning an invalid formula is caught and shown with its type name as
		/// the caption.
		/// </summary>
		private void SetFormula(string formula)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
				try
				{
					labels.Formula = formula;
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.Message, exc.GetType().ToString());
				}
		}

		private void formulaOKbutton_Click(object sender, EventArgs e)
		{
			SetFormula(formulaTextBox.Text);
		}

		private void angleNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			ValueLabels labels = GetLabels();
			// The decimal value, from 0 to 360 in steps of 4, is truncated to int.
			if (labels != null)
				labels.Angle = (int)angleNumericUpDown.Value;
		}
	}
}
