namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    using System;
    using GarteTo.Charts;
    using GarteTo.Charts.Windows.Forms;
    using GarteTo.Instrumentation.Model;
    using GarteTo.Framework.Localization;

    /// <summary>
    /// Summary description for AxisExample.
    /// </summary>
    public class AxisExample : GarteTo.Examples.Charts.BaseUserControl
    {
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.Windows.Forms.Panel topLeftPanel;
        private System.Windows.Forms.Panel leftBottomPanel;
        private System.Windows.Forms.TrackBar trackBarX;
        private System.Windows.Forms.TrackBar trackBarY;
        private System.Windows.Forms.CheckBox invertXCheckBox;
        private System.Windows.Forms.CheckBox invertYCheckBox;
        private System.Windows.Forms.CheckBox reverseAxisCheckBox;
        private LocalizationProvider lp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components;

        public AxisExample()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(AxisExample));
            this.topPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.invertXCheckBox = new System.Windows.Forms.CheckBox();
            this.invertYCheckBox = new System.Windows.Forms.CheckBox();
            this.reverseAxisCheckBox = new System.Windows.Forms.CheckBox();
            this.trackBarX = new System.Windows.Forms.TrackBar();
            this.topLeftPanel = new System.Windows.Forms.Panel();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.trackBarY = new System.Windows.Forms.TrackBar();
            this.leftBottomPanel = new System.Windows.Forms.Panel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.topPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarX)).BeginInit();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.tableLayoutPanel1);
            this.topPanel.Controls.Add(this.trackBarX);
            this.topPanel.Controls.Add(this.topLeftPanel);
            this.lp.SetLocalization(this.topPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(648, 80);
            this.topPanel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.invertXCheckBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.invertYCheckBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.reverseAxisCheckBox, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(616, 29);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // invertXCheckBox
            // 
            this.invertXCheckBox.AutoSize = true;
            this.invertXCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.invertXCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                                        new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ReversXAxis", "Text", "Reverse X axis")}))));
            this.invertXCheckBox.Location = new System.Drawing.Point(3, 3);
            this.invertXCheckBox.Name = "invertXCheckBox";
            this.invertXCheckBox.Size = new System.Drawing.Size(104, 18);
            this.invertXCheckBox.TabIndex = 0;
            this.invertXCheckBox.Text = "Reverce X axis";
            this.invertXCheckBox.CheckedChanged += new System.EventHandler(this.invertXCheckBox_CheckedChanged);
            // 
            // invertYCheckBox
            // 
            this.invertYCheckBox.AutoSize = true;
            this.invertYCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.invertYCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                                        new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ReverceYAxis", "Text", "Reverse Y axis")}))));
            this.invertYCheckBox.Location = new System.Drawing.Point(113, 3);
            this.invertYCheckBox.Name = "invertYCheckBox";
            this.invertYCheckBox.Size = new System.Drawing.Size(104, 18);
            this.invertYCheckBox.TabIndex = 1;
            this.invertYCheckBox.Text = "Reverce Y axis";
            this.invertYCheckBox.CheckedChanged += new System.EventHandler(this.invertYCheckBox_CheckedChanged);
            // 
            // reverseAxisCheckBox
            // 
            this.reverseAxisCheckBox.AutoSize = true;
            this.reverseAxisCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.reverseAxisCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                                        new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ReverceAxes", "Text", "Reverse Axes")}))));
            this.reverseAxisCheckBox.Location = new System.Drawing.Point(223, 3);
            this.reverseAxisCheckBox.Name = "reverseAxisCheckBox";
            this.reverseAxisCheckBox.Size = new System.Drawing.Size(99, 18);
            this.reverseAxisCheckBox.TabIndex = 2;
            this.reverseAxisCheckBox.Text = "Reverce Axes";
            this.reverseAxisCheckBox.CheckedChanged += new System.EventHandler(this.reverseAxisCheckBox_CheckedChanged);
            // 
            // trackBarX
            // 
            this.trackBarX.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.trackBarX, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.trackBarX.Location = new System.Drawing.Point(0, 35);
            this.trackBarX.Maximum = 100;
            this.trackBarX.Name = "trackBarX";
            this.trackBarX.Size = new System.Drawing.Size(616, 45);
            this.trackBarX.TabIndex = 4;
            this.trackBarX.TickFrequency = 5;
            this.trackBarX.Value = 1;
            this.trackBarX.ValueChanged += new System.EventHandler(this.trackBarX_ValueChanged);
            // 
            // topLeftPanel
            // 
            this.topLeftPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.lp.SetLocalization(this.topLeftPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.topLeftPanel.Location = new System.Drawing.Point(616, 0);
            this.topLeftPanel.Name = "topLeftPanel";
            this.topLeftPanel.Size = new System.Drawing.Size(32, 80);
            this.topLeftPanel.TabIndex = 3;
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.trackBarY);
            this.leftPanel.Controls.Add(this.leftBottomPanel);
            this.lp.SetLocalization(this.leftPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.leftPanel.Location = new System.Drawing.Point(608, 80);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(40, 336);
            this.leftPanel.TabIndex = 1;
            // 
            // trackBarY
            // 
            this.trackBarY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.trackBarY, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.trackBarY.Location = new System.Drawing.Point(0, 0);
            this.trackBarY.Maximum = 100;
            this.trackBarY.Name = "trackBarY";
            this.trackBarY.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarY.Size = new System.Drawing.Size(40, 296);
            this.trackBarY.TabIndex = 0;
            this.trackBarY.TickFrequency = 5;
            this.trackBarY.Value = 1;
            this.trackBarY.ValueChanged += new System.EventHandler(this.trackBarY_ValueChanged);
            // 
            // leftBottomPanel
            // 
            this.leftBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.leftBottomPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.leftBottomPanel.Location = new System.Drawing.Point(0, 296);
            this.leftBottomPanel.Name = "leftBottomPanel";
            this.leftBottomPanel.Size = new System.Drawing.Size(40, 40);
            this.leftBottomPanel.TabIndex = 1;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.bottomPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.bottomPanel.Location = new System.Drawing.Point(0, 376);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(608, 40);
            this.bottomPanel.TabIndex = 2;
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.chartViewer1.Location = new System.Drawing.Point(0, 80);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(608, 296);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAA" +
                "CRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 1;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            // 
            // bindingSource1
            // 
            this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        }))));
            // 
            // AxisExample
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "AxisExample";
            this.Size = new System.Drawing.Size(648, 416);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarX)).EndInit();
            this.leftPanel.ResumeLayout(false);
            this.leftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Runs the standard designer of the usercontrol.
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }
        
        #region Get-data methods

        /// <summary>
        /// Creates the list of objects's that will represent the points.
        /// </summary>
        /// <returns>The collection of points.</returns>
        private System.Collections.IEnumerable GetData()
        {
            System.Collections.ArrayList points = new System.Collections.ArrayList();

			for(int i = 0; i < 30; i++)
			{
				double x = (double)i / 5;
				points.Add( new Point(x, 25*Math.Sin(x)));
			}
            
            return points;
        }
        #endregion
        
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            lp.Localize();

			chartViewer1.DataSources.Add( new ChartDataSource( GetData(), "Points" ) );
            chartViewer1.Reload();

            trackBarX.Value = 0;
            trackBarY.Value = 0;
        }
   
        #region Get axis method
        private Axis GetAxisByName(string name)
        {
            Axis result = null;
            Chart chart = chartViewer1.Chart;
            if (chart != null)
            {
                result = chart.GetByName(name) as Axis;
            }

            return result;
        }
        #endregion

        #region Control events handlers
        private void trackBarY_ValueChanged(object sender, System.EventArgs e)
        {
			string axisName = reverseAxisCheckBox.Checked ? "AxisY" : "AxisX";
			Axis axis = GetAxisByName( axisName );
			if( axis != null )
				axis.CrossValue = new SmartValue( SmartValueKind.Numeric, trackBarY.Value );
        }

        private void trackBarX_ValueChanged(object sender, System.EventArgs e)
		{
			string axisName = reverseAxisCheckBox.Checked ? "AxisX" : "AxisY";
			Axis axis = GetAxisByName( axisName );
			if( axis != null )
				axis.CrossValue = new SmartValue( SmartValueKind.Numeric, trackBarX.Value );
		}

        private void invertXCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
			Axis axis = GetAxisByName("AxisX");
			if( axis != null )
				axis.Reverse = invertXCheckBox.Checked;
        }

        private void invertYCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			Axis axis = GetAxisByName("AxisY");
			if( axis != null )
				axis.Reverse = invertYCheckBox.Checked;
		}

        private void reverseAxisCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
			Axis axis = GetAxisByName("AxisX");
			if( axis != null )
				axis.Direction = reverseAxisCheckBox.Checked ? 
                    AxisDirection.ToTop : AxisDirection.ToRight;
			axis = GetAxisByName("AxisY");
			if( axis != null )
				axis.Direction = reverseAxisCheckBox.Checked ?
                    AxisDirection.ToRight : AxisDirection.ToTop;
        }
        #endregion
    }
}
