/*
 * Lets the user change one chart title while the sample runs. OnLoad localizes the labels, adds
 * eight points to the viewer as the data source named Points1, reloads the chart, and fills the
 * dock and alignment combo boxes from enum names. Each combo box, and the angle spinner, then
 * writes its value into the chart element named Title1. That element is looked up again on every
 * change, and the change is ignored if the chart or the element is missing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Framework.Localization;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class TitleExample : BaseUserControl
	{
        #region Fields

        private System.ComponentModel.IContainer components;

		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label dockLabel;
        private System.Windows.Forms.ComboBox dockComboBox;
        private System.Windows.Forms.Label textAngleLabel;
        private System.Windows.Forms.ComboBox alignmentComboBox;
        private System.Windows.Forms.Label alignmentLabel;
        private System.Windows.Forms.NumericUpDown angleNumericUpDown;
        /// <summary>
        /// Created with the components container, which Dispose releases.
        /// </summary>
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #endregion

        #region Constructor & Destructor

        public TitleExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

        #region Methods

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleExample));
            this.components = new System.ComponentModel.Container();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dockLabel = new System.Windows.Forms.Label();
            this.angleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dockComboBox = new System.Windows.Forms.ComboBox();
            this.textAngleLabel = new System.Windows.Forms.Label();
            this.alignmentComboBox = new System.Windows.Forms.ComboBox();
            this.alignmentLabel = new System.Windows.Forms.Label();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                    }));
            this.chartViewer1.Location = new System.Drawing.Point(0, 36);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(648, 380);
            this.chartViewer1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                  }));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 36);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dockLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.angleNumericUpDown, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.dockComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textAngleLabel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.alignmentComboBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.alignmentLabel, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                                  }));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(648, 36);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // dockLabel
            // 
            this.dockLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dockLabel.AutoSize = true;
            this.dockLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.dockLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                    new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Dock", "Text", "Dock")}));
            this.dockLabel.Location = new System.Drawing.Point(3, 11);
            this.dockLabel.Name = "dockLabel";
            this.dockLabel.Size = new System.Drawing.Size(33, 13);
            this.dockLabel.TabIndex = 5;
            this.dockLabel.Text = "Dock";
            // 
            // angleNumericUpDown
            // 
            this.angleNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.angleNumericUpDown.AutoSize = false;
            this.angleNumericUpDown.Increment = new System.Decimal(new int[] {
                                                                                 10,
                                                                                 0,
                                                                                 0,
                                                                                 0});
            this.lp.SetLocalization(this.angleNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                          }));
            this.angleNumericUpDown.Location = new System.Drawing.Point(461, 8);
            this.angleNumericUpDown.Maximum = new System.Decimal(new int[] {
                                                                               360,
                                                                               0,
                                                                               0,
                                                                               0});
            this.angleNumericUpDown.MaximumSize = new System.Drawing.Size(45, 0);
            this.angleNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
            this.angleNumericUpDown.Name = "angleNumericUpDown";
            this.angleNumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.angleNumericUpDown.TabIndex = 10;
            this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
            // 
            // dockComboBox
            // 
            this.dockComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dockComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp.SetLocalization(this.dockComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                              }));
            this.dockComboBox.Location = new System.Drawing.Point(42, 7);
            this.dockComboBox.Name = "dockComboBox";
            this.dockComboBox.Size = new System.Drawing.Size(144, 21);
            this.dockComboBox.TabIndex = 6;
            this.dockComboBox.SelectedIndexChanged += new System.EventHandler(this.dockComboBox_SelectedIndexChanged);
            // 
            // textAngleLabel
            // 
            this.textAngleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textAngleLabel.AutoSize = true;
            this.textAngleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.textAngleLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                          new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "TextAngle", "Text", "Text angle")}));
            this.textAngleLabel.Location = new System.Drawing.Point(398, 11);
            this.textAngleLabel.Name = "textAngleLabel";
            this.textAngleLabel.Size = new System.Drawing.Size(57, 13);
            this.textAngleLabel.TabIndex = 7;
            this.textAngleLabel.Text = "Text angle";
            // 
            // alignmentComboBox
            // 
            this.alignmentComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.alignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp.SetLocalization(this.alignmentComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                                    }));
            this.alignmentComboBox.Location = new System.Drawing.Point(248, 7);
            this.alignmentComboBox.Name = "alignmentComboBox";
            this.alignmentComboBox.Size = new System.Drawing.Size(144, 21);
            this.alignmentComboBox.TabIndex = 9;
            this.alignmentComboBox.SelectedIndexChanged += new System.EventHandler(this.alignmentComboBox_SelectedIndexChanged);
            // 
            // alignmentLabel
            // 
            this.alignmentLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.alignmentLabel.AutoSize = true;
            this.alignmentLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.alignmentLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                                new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Alignment", "Text", "Alignment:")}));
            this.alignmentLabel.Location = new System.Drawing.Point(192, 11);
            this.alignmentLabel.Name = "alignmentLabel";
            this.alignmentLabel.Size = new System.Drawing.Size(50, 13);
            this.alignmentLabel.TabIndex = 8;
            this.alignmentLabel.Text = "Aligment:";
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                   }));
            // 
            // TitleExample
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                 }));
            this.Name = "TitleExample";
            this.Size = new System.Drawing.Size(648, 416);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary> 
        /// Запускает дизайнер для данного примера.
        /// </summary>
        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }


        /// <summary>
        /// Builds the sample series by placing value i at x = i * 5, so the eight values land at x
        /// = 0, 5, …, 35; for example, the fourth value, 10, sits at x = 15.
        /// </summary>
        private IEnumerable GetDataForSeries1()
        {
            ArrayList result = new ArrayList();
            double[] values = new double[] { 3, -5, 8, 10, 7, 3, 6, 7 };
            for ( int i = 0; i < values.Length; ++i )
                result.Add( new Point( i * 5, values[ i ] ) );
            return result;
        }


        /// <summary>
        /// Looks up Title1 on every call instead of caching it, and returns null when the viewer
        /// has no chart or the element is not a Title.
        /// </summary>
        private GarteTo.Charts.Title GetTitle()
        {
            GarteTo.Charts.Title title = null;
            GarteTo.Charts.Chart chart = chartViewer1.Chart;
            if ( chart != null )
            {
                title = chart.GetByName( "Title1" ) as GarteTo.Charts.Title;
            }
            return title;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);
            // The data source is added before Reload so that the reloaded chart includes the
            // Points1 data.
            lp.Localize();

            this.chartViewer1.DataSources.Add( new ChartDataSource( GetDataForSeries1(), "Points1" ) );
            this.chartViewer1.Reload();

            // Filling a combo box selects its first item, which fires its change handler, so
            // Title1's docking and alignment are set to the first enum members right away.
            FillEnum( typeof( DockingType ), dockComboBox );
            FillEnum( typeof( System.Drawing.StringAlignment ), alignmentComboBox );
        }

        private void FillEnum( System.Type enumType, ComboBox comboBox )
        {
            comboBox.Items.Clear();
            string[] items = System.Enum.GetNames( enumType );
            foreach ( string value in items )
            {
                // Each item keeps the raw enum name, which the handlers parse back, while its
                // display text is looked up under Chart.Enums with the name itself as the
                // fallback.
                comboBox.Items.Add( new EnumValue( value, GarteTo.Framework.Localization.Language.CurrentLanguage.GetString( "Chart.Enums", value, value ) ) );
            }
            // An enum with no names leaves nothing selected, so no handler fires.
            if ( comboBox.Items.Count > 0 )
                comboBox.SelectedIndex = 0;
        }

        private void dockComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GarteTo.Charts.Title title = GetTitle();
            if ( title != null )
                title.DockingType = (DockingType) System.Enum.Parse( typeof( DockingType ), ( (EnumValue) dockComboBox.SelectedItem ).Name );
        }

        private void alignmentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GarteTo.Charts.Title title = GetTitle();
            if ( title != null )
                title.Alignment = (System.Drawing.StringAlignment) System.Enum.Parse( typeof( System.Drawing.StringAlignment ), ( (EnumValue) alignmentComboBox.SelectedItem ).Name );
        }

        private void angleNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            GarteTo.Charts.Title title = GetTitle();
            // The spinner runs from 0 to 360 in steps of 10, so the title angle usually takes
            // values such as 0, 10 or 20.
            if ( title != null )
                title.TextAngle = (double) angleNumericUpDown.Value;
        }
		#endregion
	}
}
