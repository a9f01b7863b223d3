/*
 * Builds a user control that loads sales rows from an OLE DB source into an in-memory table and
 * shows them through an OLAP data cube. The table reaches the cube through two chained binding
 * sources. The cube then feeds a DataCubeGrid for the pivot view and a DataCubeView, which the
 * lower DataGrid binds to. InitializeComponent wires all of this, but data only arrives in OnLoad.
 * Two radio buttons share one handler that switches the view's primary dimension.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Examples.Olap.DataCubeView
{
	/// <summary>
	/// Example of using DataCubeView and DataCubeGrid to display
	/// datacube view.
	/// </summary>
	public class DataCubeViewControl : UserControl
	{
		#region Fields

		private GarteTo.Olap.DataCube salesDataCube;
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private System.Data.OleDb.OleDbCommand selectCommand;
		private System.Data.OleDb.OleDbConnection salesConnection;
		private GroupBox groupBox1;
		private Splitter splitter1;
		private DataCubeGrid dataCubeGrid1;
		/// <summary>
		/// Source of dataGrid1; its PrimaryDimension is the only setting the radio buttons change
		/// after start-up.
		/// </summary>
		private GarteTo.Olap.DataCubeView dataCubeView;
		private Panel panel1;
		private RadioButton xDimensionRadioButton;
		private RadioButton yDimensionRadioButton;
		private DataGrid dataGrid1;
		private System.Data.DataSet dataSet;
		private System.Data.DataTable sales;
		private System.Data.DataColumn categoryNameColumn;
		private System.Data.DataColumn productNameColumn;
		private System.Data.DataColumn quantityColumn;
		private System.Data.DataColumn unitPriceColumn;
		private System.Data.DataColumn discountColumn;
		private System.Data.DataColumn companyNameColumn;
		private System.Data.DataColumn orderDateColumn;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.BindingSource salesBindingSource;
		private System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components;

		#endregion
        
        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        public DataCubeViewControl()
		{
            
            InitializeComponent();
        }
		#endregion Constructor

        #region Overriden methods
        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataCubeViewControl));
            GarteTo.Olap.StyleSheet style = new GarteTo.Olap.StyleSheet();
            GarteTo.Olap.CellStyle cellStyle1 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellBorder cellBorder1 = new GarteTo.Olap.CellBorder();
            GarteTo.Olap.CellStyle cellStyle2 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellBorder cellBorder2 = new GarteTo.Olap.CellBorder();
            GarteTo.Olap.CellStyle cellStyle3 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle4 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle5 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle6 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle7 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle8 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle9 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle10 = new GarteTo.Olap.CellStyle();
            this.salesDataCube = new GarteTo.Olap.DataCube();
            this.sales = new System.Data.DataTable();
            this.categoryNameColumn = new System.Data.DataColumn();
            this.productNameColumn = new System.Data.DataColumn();
            this.quantityColumn = new System.Data.DataColumn();
            this.unitPriceColumn = new System.Data.DataColumn();
            this.discountColumn = new System.Data.DataColumn();
            this.companyNameColumn = new System.Data.DataColumn();
            this.orderDateColumn = new System.Data.DataColumn();
            this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.selectCommand = new System.Data.OleDb.OleDbCommand();
            this.salesConnection = new System.Data.OleDb.OleDbConnection();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.dataCubeView = new GarteTo.Olap.DataCubeView(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xDimensionRadioButton = new System.Windows.Forms.RadioButton();
            this.yDimensionRadioButton = new System.Windows.Forms.RadioButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
            this.dataSet = new System.Data.DataSet();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.salesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // salesDataCube
            // 
            this.salesDataCube.Caption = "Sales";
            this.salesDataCube.DataSource = this.salesBindingSource;
            this.salesDataCube.Layout = resources.GetString("salesDataCube.Layout");
            this.lp.SetLocalization(this.salesDataCube, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                       }));
            this.salesDataCube.StringRegKey  = 
                @"{YOUR-REGISTRATION-KEY}";
            cellStyle1.BackColor = System.Drawing.Color.Black;
            cellStyle1.ForeColor = System.Drawing.Color.White;
            style.ActiveCellStyle = cellStyle1;
            cellBorder1.HorizontalLineColor = System.Drawing.Color.SlateGray;
            cellBorder1.VerticalLineColor = System.Drawing.Color.SlateGray;
            style.DimensionBorder = cellBorder1;
            cellStyle2.Font = new System.Drawing.Font("Arial", 10F);
            style.EvenRowFactStyle = cellStyle2;
            style.FactBorder = cellBorder2;
            cellStyle3.BackColor = System.Drawing.Color.Blue;
            cellStyle3.Font = new System.Drawing.Font("Arial", 10F);
            cellStyle3.ForeColor = System.Drawing.Color.White;
            style.FieldCaptionStyle = cellStyle3;
            cellStyle4.BackColor = System.Drawing.Color.LightSkyBlue;
            cellStyle4.Font = new System.Drawing.Font("Arial", 10F);
            style.GroupTotalStyle = cellStyle4;
            cellStyle5.BackColor = System.Drawing.Color.Blue;
            cellStyle5.Font = new System.Drawing.Font("Arial", 10F);
            cellStyle5.ForeColor = System.Drawing.Color.LightGray;
            style.MainTotalStyle = cellStyle5;
            style.Name = "Style4";
            cellStyle6.BackColor = System.Drawing.Color.LightBlue;
            style.OddRowFactStyle = cellStyle6;
            cellStyle7.BackColor = System.Drawing.Color.Blue;
            cellStyle7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            cellStyle7.ForeColor = System.Drawing.Color.White;
            style.TableCaptionStyle = cellStyle7;
            cellStyle8.BackColor = System.Drawing.Color.DodgerBlue;
            cellStyle8.Font = new System.Drawing.Font("Arial", 10F);
            style.TotalStyle = cellStyle8;
            cellStyle9.BackColor = System.Drawing.Color.DarkGray;
            cellStyle9.Font = new System.Drawing.Font("Arial", 10F);
            cellStyle9.ProgressBarColor = System.Drawing.Color.Silver;
            style.XDimensionStyle = cellStyle9;
            cellStyle10.BackColor = System.Drawing.Color.DarkGray;
            cellStyle10.Font = new System.Drawing.Font("Arial", 10F);
            style.YDimensionStyle = cellStyle10;
            this.salesDataCube.StyleSheet = style;
            // 
            // sales
            // 
            this.sales.Columns.AddRange(new System.Data.DataColumn[] {
                                                                         this.categoryNameColumn,
                                                                         this.productNameColumn,
                                                                         this.quantityColumn,
                                                                         this.unitPriceColumn,
                                                                         this.discountColumn,
                                                                         this.companyNameColumn,
                                                                         this.orderDateColumn});
            this.sales.TableName = "Sales";
            // 
            // categoryNameColumn
            // 
            this.categoryNameColumn.Caption = "CategoryName";
            this.categoryNameColumn.ColumnName = "CategoryName";
            // 
            // productNameColumn
            // 
            this.productNameColumn.Caption = "ProductName";
            this.productNameColumn.ColumnName = "ProductName";
            // 
            // quantityColumn
            // 
            this.quantityColumn.Caption = "Quantity";
            this.quantityColumn.ColumnName = "Quantity";
            this.quantityColumn.DataType = typeof(short);
            // 
            // unitPriceColumn
            // 
            this.unitPriceColumn.Caption = "UnitPrice";
            this.unitPriceColumn.ColumnName = "UnitPrice";
            this.unitPriceColumn.DataType = typeof(double);
            // 
            // discountColumn
            // 
            this.discountColumn.Caption = "Discount";
            this.discountColumn.ColumnName = "Discount";
            this.discountColumn.DataType = typeof(double);
            // 
            // companyNameColumn
            // 
            this.companyNameColumn.Caption = "CompanyName";
            this.companyNameColumn.ColumnName = "CompanyName";
            // 
            // orderDateColumn
            // 
            this.orderDateColumn.ColumnName = "OrderDate";
            this.orderDateColumn.DataType = typeof(System.DateTime);
            // 
            // salesAdapter
            // 
            this.lp.SetLocalization(this.salesAdapter, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                    }));
            this.salesAdapter.SelectCommand = this.selectCommand;
            this.salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                   new System.Data.Common.DataTableMapping("Table", "Categories", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("City", "City"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("Country", "Country"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("Discount", "Discount"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("SupplierID", "SupplierID")})});
            // 
            // selectCommand
            // 
            this.selectCommand.CommandText = resources.GetString("selectCommand.CommandText");
            this.selectCommand.Connection = this.salesConnection;
            this.lp.SetLocalization(this.selectCommand, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                               }));
            // 
            // salesConnection
            // 
            this.lp.SetLocalization(this.salesConnection, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                     }));
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGrid1);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                               new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "DataSlice", "Text", "Data slice")}));
            this.groupBox1.Location = new System.Drawing.Point(0, 328);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(816, 224);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data slice";
            // 
            // dataGrid1
            // 
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DataSource = this.dataCubeView;
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.FlatMode = true;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.lp.SetLocalization(this.dataGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                              }));
            this.dataGrid1.Location = new System.Drawing.Point(3, 40);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(810, 181);
            this.dataGrid1.TabIndex = 2;
            // 
            // dataCubeView
            // 
            this.dataCubeView.DataCube = this.salesDataCube;
            this.lp.SetLocalization(this.dataCubeView, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                               }));
            this.dataCubeView.PrimaryDimension = GarteTo.Olap.ViewDimension.X;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                          }));
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(810, 24);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.xDimensionRadioButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.yDimensionRadioButton, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                    }));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(810, 24);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // xDimensionRadioButton
            // 
            this.xDimensionRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xDimensionRadioButton.AutoSize = true;
            this.xDimensionRadioButton.Checked = true;
            this.xDimensionRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.xDimensionRadioButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                        new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "XDimension", "Text", "X Dimension")}));
            this.xDimensionRadioButton.Location = new System.Drawing.Point(3, 3);
            this.xDimensionRadioButton.Name = "xDimensionRadioButton";
            this.xDimensionRadioButton.Size = new System.Drawing.Size(90, 18);
            this.xDimensionRadioButton.TabIndex = 0;
            this.xDimensionRadioButton.TabStop = true;
            this.xDimensionRadioButton.Text = "X Dimension";
            this.xDimensionRadioButton.CheckedChanged += new System.EventHandler(this.xDimensionRadioButton_CheckedChanged);
            // 
            // yDimensionRadioButton
            // 
            this.yDimensionRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.yDimensionRadioButton.AutoSize = true;
            this.yDimensionRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.yDimensionRadioButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                        new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "YDimension", "Text", "Y Dimension")}));
            this.yDimensionRadioButton.Location = new System.Drawing.Point(99, 3);
            this.yDimensionRadioButton.Name = "yDimensionRadioButton";
            this.yDimensionRadioButton.Size = new System.Drawing.Size(90, 18);
            this.yDimensionRadioButton.TabIndex = 1;
            this.yDimensionRadioButton.Text = "Y Dimension";
            this.yDimensionRadioButton.CheckedChanged += new System.EventHandler(this.xDimensionRadioButton_CheckedChanged);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                            }));
            this.splitter1.Location = new System.Drawing.Point(0, 325);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(816, 3);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // dataCubeGrid1
            // 
            this.dataCubeGrid1.CalculationMode = GarteTo.Olap.Windows.Forms.CalculationMode.Automatic;
            this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.dataCubeGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                  }));
            this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
            this.dataCubeGrid1.Name = "dataCubeGrid1";
            this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
            this.dataCubeGrid1.Size = new System.Drawing.Size(816, 325);
            this.dataCubeGrid1.Source = this.salesDataCube;
            this.dataCubeGrid1.TabIndex = 3;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
                                                                         this.sales});
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                }));
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.dataSet;
            this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                    }));
            this.bindingSource1.Position = 0;
            // 
            // salesBindingSource
            // 
            this.salesBindingSource.DataMember = "Sales";
            this.salesBindingSource.DataSource = this.bindingSource1;
            this.lp.SetLocalization(this.salesBindingSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                        }));
            // 
            // DataCubeViewControl
            // 
            this.Controls.Add(this.dataCubeGrid1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                 }));
            this.Name = "DataCubeViewControl";
            this.Size = new System.Drawing.Size(816, 552);
            ((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion Component Designer generated code

        #region Overriden methods

        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

            lp.Localize();

            salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
            // Needs the connection string set just above, so these two lines must stay in this
            // order.
            salesAdapter.Fill(dataSet, "Sales");
            // Raised after the fill so the cube, and the grid and view built on it, work from the
            // loaded rows.
            salesDataCube.RaiseDataCubeChanged();
		}

		#endregion Overriden methods

        #region EventHandlers
        /// <summary>
        /// CheckedChanged event handler for the radio buttons.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        private void xDimensionRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Both buttons call this, and reading only the X button is enough because they share a
			// container and only one can be checked: clicking Y unchecks X, so the view gets
			// ViewDimension.Y.
			dataCubeView.PrimaryDimension = xDimensionRadioButton.Checked ? ViewDimension.X : ViewDimension.Y;
		}
        #endregion
    }
}
