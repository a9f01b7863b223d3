/*
 * A WinForms user control that loads purchase rows from a NorthWind OLE DB database into a data
 * table and shows them in a DataCube grid. The rows pass through two chained binding sources to
 * the cube. The control also offers a print preview and Excel, HTML and PDF export of that cube.
 * OnLoad fills the table, notifies the cube and creates the print settings that the print button
 * reads and updates. The three export handlers share one save dialog and reset its filter and
 * suggested name on each click.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Olap;
using GarteTo.Framework.Localization;
using GarteTo.Olap.Windows.Forms;
using GarteTo.Olap.Export.Pdf;

namespace GarteTo.Examples.Olap.Printing
{
    /// <summary>
    /// Summary description for PrintingControl.
    /// </summary>
    public class PrintingControl : System.Windows.Forms.UserControl
    {
        private System.Data.DataSet northWindDataSet;
        private System.Data.DataTable purchasesDataTable;
        private System.Data.DataColumn productNameDataColumn;
        private System.Data.DataColumn categoryNameDataColumn;
        private System.Data.DataColumn orderDateDataColumn;
        private System.Data.DataColumn regionDataColumn;
        private System.Data.DataColumn countryDataColumn;
        private System.Data.DataColumn quantityDataColumn;
        private System.Data.DataColumn priceDataColumn;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand2;
        private System.Data.OleDb.OleDbDataAdapter purchasesAdapter;
        private GarteTo.Olap.DataCube purchasesDataCube;
        private System.Windows.Forms.GroupBox groupBox4;
        private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
        private System.Data.OleDb.OleDbConnection connection;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button toExcelButton;
        private System.Windows.Forms.Button toHTMLButton;
        /// <summary>
        /// Created in OnLoad and replaced by the dialog's result on each confirmed preview, so
        /// print choices carry over between previews.
        /// </summary>
        private GarteTo.Olap.DataCubePrintSettings printSettings;
        /// <summary>
        /// Shared by all three export handlers, each of which sets its own Filter and FileName
        /// before showing it.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button toPdfButton;
        private LocalizationProvider lp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource purchasesDataTableBindingSource;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components;

        public PrintingControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The localization provider and both binding sources were created with this
                // container, so disposing it releases them too.
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintingControl));
            GarteTo.Olap.StyleSheet styleSheet1 = new GarteTo.Olap.StyleSheet();
            GarteTo.Olap.CellStyle cellStyle1 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellBorder cellBorder1 = new GarteTo.Olap.CellBorder();
            GarteTo.Olap.CellStyle cellStyle2 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellBorder cellBorder2 = new GarteTo.Olap.CellBorder();
            GarteTo.Olap.CellStyle cellStyle3 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle4 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle5 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle7 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle8 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle6 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle9 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle10 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle11 = new GarteTo.Olap.CellStyle();
            this.northWindDataSet = new System.Data.DataSet();
            this.purchasesDataTable = new System.Data.DataTable();
            this.productNameDataColumn = new System.Data.DataColumn();
            this.categoryNameDataColumn = new System.Data.DataColumn();
            this.orderDateDataColumn = new System.Data.DataColumn();
            this.regionDataColumn = new System.Data.DataColumn();
            this.countryDataColumn = new System.Data.DataColumn();
            this.quantityDataColumn = new System.Data.DataColumn();
            this.priceDataColumn = new System.Data.DataColumn();
            this.connection = new System.Data.OleDb.OleDbConnection();
            this.purchasesAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
            this.purchasesDataCube = new GarteTo.Olap.DataCube();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
            this.printButton = new System.Windows.Forms.Button();
            this.toExcelButton = new System.Windows.Forms.Button();
            this.toHTMLButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toPdfButton = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.purchasesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.purchasesDataTable)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchasesDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // northWindDataSet
            // 
            this.northWindDataSet.DataSetName = "NewDataSet";
            this.northWindDataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.northWindDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.purchasesDataTable});
            // 
            // purchasesDataTable
            // 
            this.purchasesDataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.productNameDataColumn,
            this.categoryNameDataColumn,
            this.orderDateDataColumn,
            this.regionDataColumn,
            this.countryDataColumn,
            this.quantityDataColumn,
            this.priceDataColumn});
            this.purchasesDataTable.TableName = "purchasesDataTable";
            // 
            // productNameDataColumn
            // 
            this.productNameDataColumn.ColumnName = "ProductName";
            // 
            // categoryNameDataColumn
            // 
            this.categoryNameDataColumn.ColumnName = "CategoryName";
            // 
            // orderDateDataColumn
            // 
            this.orderDateDataColumn.ColumnName = "OrderDate";
            this.orderDateDataColumn.DataType = typeof (DateTime);
            // 
            // regionDataColumn
            // 
            this.regionDataColumn.ColumnName = "Region";
            // 
            // countryDataColumn
            // 
            this.countryDataColumn.ColumnName = "Country";
            // 
            // quantityDataColumn
            // 
            this.quantityDataColumn.ColumnName = "Quantity";
            this.quantityDataColumn.DataType = typeof (double);
            // 
            // priceDataColumn
            // 
            this.priceDataColumn.ColumnName = "UnitPrice";
            this.priceDataColumn.DataType = typeof (double);
            // 
            // connection
            // 
            this.lp.SetLocalization(this.connection, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                               }));
            // 
            // purchasesAdapter
            // 
            this.lp.SetLocalization(this.purchasesAdapter, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                             }));
            this.purchasesAdapter.SelectCommand = this.oleDbSelectCommand2;
            this.purchasesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                        new System.Data.Common.DataTableMapping("Table", "Products", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("CustomerID", "CustomerID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("OrderDate", "OrderDate"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Country", "Country"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Region", "Region"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Expr2", "Expr2")})});
            // 
            // oleDbSelectCommand2
            // 
            this.oleDbSelectCommand2.CommandText = resources.GetString("oleDbSelectCommand2.CommandText");
            this.oleDbSelectCommand2.Connection = this.connection;
            this.lp.SetLocalization(this.oleDbSelectCommand2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                }));
            // 
            // purchasesDataCube
            // 
            this.purchasesDataCube.Caption = "Purchases";
            this.purchasesDataCube.DataSource = this.purchasesDataTableBindingSource;
            this.purchasesDataCube.Layout = resources.GetString("purchasesDataCube.Layout");
            this.lp.SetLocalization(this.purchasesDataCube, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                           }));
            this.purchasesDataCube.StringRegKey = "{REGISTRATION_KEY}";
            cellStyle1.BackColor = System.Drawing.SystemColors.Desktop;
            styleSheet1.ActiveCellStyle = cellStyle1;
            cellBorder1.HorizontalLineColor = System.Drawing.Color.DarkGray;
            cellBorder1.VerticalLineColor = System.Drawing.Color.DarkGray;
            styleSheet1.DimensionBorder = cellBorder1;
            cellStyle2.BackColor = System.Drawing.Color.Azure;
            cellStyle2.Font = new System.Drawing.Font("Arial", 10F);
            styleSheet1.EvenRowFactStyle = cellStyle2;
            cellBorder2.HorizontalLineColor = System.Drawing.Color.Gainsboro;
            cellBorder2.VerticalLineColor = System.Drawing.Color.Gainsboro;
            styleSheet1.FactBorder = cellBorder2;
            cellStyle3.BackColor = System.Drawing.Color.PaleTurquoise;
            cellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            cellStyle3.Gradient = GarteTo.Olap.Gradient.Vertical;
            cellStyle3.GradientBackColor = System.Drawing.Color.DarkCyan;
            styleSheet1.FieldCaptionStyle = cellStyle3;
            cellStyle4.BackColor = System.Drawing.Color.PowderBlue;
            cellStyle4.Font = new System.Drawing.Font("Arial", 10F);
            styleSheet1.GroupTotalStyle = cellStyle4;
            cellStyle5.BackColor = System.Drawing.Color.Teal;
            cellStyle5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            styleSheet1.MainTotalStyle = cellStyle5;
            styleSheet1.Name = "Gradient 3";
            styleSheet1.OddRowFactStyle = cellStyle7;
            cellStyle8.BackColor = System.Drawing.Color.DarkSlateGray;
            cellStyle8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            cellStyle8.ForeColor = System.Drawing.Color.White;
            styleSheet1.TableCaptionStyle = cellStyle8;
            cellStyle6.BackColor = System.Drawing.Color.MediumTurquoise;
            cellStyle6.Font = new System.Drawing.Font("Arial", 10F);
            styleSheet1.TotalStyle = cellStyle6;
            cellStyle9.BackColor = System.Drawing.Color.CadetBlue;
            cellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            cellStyle9.ForeColor = System.Drawing.Color.White;
            cellStyle9.Gradient = GarteTo.Olap.Gradient.Vertical;
            styleSheet1.XDimensionStyle = cellStyle9;
            cellStyle10.BackColor = System.Drawing.Color.CadetBlue;
            cellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            cellStyle10.ForeColor = System.Drawing.Color.White;
            cellStyle10.Gradient = GarteTo.Olap.Gradient.Vertical;
            styleSheet1.YDimensionStyle = cellStyle10;
            this.purchasesDataCube.StyleSheet = styleSheet1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dataCubeGrid1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.groupBox4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                }));
            this.groupBox4.Location = new System.Drawing.Point(0, 48);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(728, 344);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // dataCubeGrid1
            // 
            this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.dataCubeGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                 }));
            this.dataCubeGrid1.Location = new System.Drawing.Point(3, 16);
            this.dataCubeGrid1.Name = "dataCubeGrid1";
            this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
            this.dataCubeGrid1.ShowToolBar = false;
            this.dataCubeGrid1.Size = new System.Drawing.Size(722, 325);
            this.dataCubeGrid1.Source = this.purchasesDataCube;
            this.dataCubeGrid1.TabIndex = 0;
            // 
            // printButton
            // 
            this.printButton.AutoSize = true;
            this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.printButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																	  new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "PrintPreview", "Text", "Print preview")}));
            this.printButton.Location = new System.Drawing.Point(3, 3);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(82, 23);
            this.printButton.TabIndex = 1;
            this.printButton.Text = "Print preview";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // toExcelButton
            // 
            this.toExcelButton.AutoSize = true;
            this.toExcelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.toExcelButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																	  new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "ExportToExel", "Text", "Export to Exel")}));
            this.toExcelButton.Location = new System.Drawing.Point(91, 3);
            this.toExcelButton.Name = "toExcelButton";
            this.toExcelButton.Size = new System.Drawing.Size(88, 23);
            this.toExcelButton.TabIndex = 2;
            this.toExcelButton.Text = "Export to Exel";
            this.toExcelButton.Click += new System.EventHandler(this.toExcelButton_Click);
            // 
            // toHTMLButton
            // 
            this.toHTMLButton.AutoSize = true;
            this.toHTMLButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toHTMLButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.toHTMLButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                       new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "ExportToHtml", "Text", "Export to HTML")}));
            this.toHTMLButton.Location = new System.Drawing.Point(185, 3);
            this.toHTMLButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.toHTMLButton.Name = "toHTMLButton";
            this.toHTMLButton.Size = new System.Drawing.Size(96, 22);
            this.toHTMLButton.TabIndex = 3;
            this.toHTMLButton.Text = "Export to HTML";
            this.toHTMLButton.Click += new System.EventHandler(this.toHTMLButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(
                this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                        new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "PrintingandExport", "Text", "Printing and Export")}));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 48);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Printing and Export";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.printButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.toPdfButton, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.toExcelButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.toHTMLButton, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                            }));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(722, 29);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // toPdfButton
            // 
            this.toPdfButton.AutoSize = true;
            this.toPdfButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toPdfButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.toPdfButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																	new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "ExportToPDF", "Text", "Export to PDF")}));
            this.toPdfButton.Location = new System.Drawing.Point(287, 3);
            this.toPdfButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.toPdfButton.Name = "toPdfButton";
            this.toPdfButton.Size = new System.Drawing.Size(87, 22);
            this.toPdfButton.TabIndex = 4;
            this.toPdfButton.Text = "Export to PDF";
            this.toPdfButton.Click += new System.EventHandler(this.toPDFButton_Click);
            // 
            // saveFileDialog
            // 
            this.lp.SetLocalization(this.saveFileDialog, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                 }));
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                 }));
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.northWindDataSet;
            this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                 }));
            this.bindingSource1.Position = 0;
            // 
            // purchasesDataTableBindingSource
            // 
            this.purchasesDataTableBindingSource.DataMember = "purchasesDataTable";
            this.purchasesDataTableBindingSource.DataSource = this.bindingSource1;
            this.lp.SetLocalization(this.purchasesDataTableBindingSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                               }));
            // 
            // PrintingControl
            // 
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                            }));
            this.Name = "PrintingControl";
            this.Size = new System.Drawing.Size(728, 392);
            ((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.purchasesDataTable)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchasesDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);
            // Applies the localization binds set in InitializeComponent, such as the button and
            // group box captions.
            this.lp.Localize();
            // The designer leaves the connection string unset, so it is supplied here before the
            // adapter uses the connection.
            connection.ConnectionString = Utilites.GetNorthWindConnectionString();
            // The target name must match the designer table, because
            // purchasesDataTableBindingSource binds to that member and the cube reads its rows
            // through it.
            purchasesAdapter.Fill(this.northWindDataSet, "purchasesDataTable");
            // The rows arrive after the cube was bound, so the cube is told to rebuild from the
            // filled table.
            this.purchasesDataCube.RaiseDataCubeChanged ();

            this.printSettings = new DataCubePrintSettings();
            this.printSettings.DimensionsOnEveryPage = false;
            this.printSettings.FieldCaptionsOnEveryPage = false;
            this.printSettings.IgnoreColors = false;
            // Only the title repeats on each printed page. Dimension headers and field captions
            // appear on the first page only.
            this.printSettings.TitleOnEveryPage = true;
        }

        private void printButton_Click(object sender, System.EventArgs e)
        {
            using (PrintSettingsDialog dialog = new PrintSettingsDialog())
            {
                dialog.PrintSettings = printSettings;
                // On cancel, the earlier settings are kept and no preview is shown.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.printSettings = dialog.PrintSettings;
                    purchasesDataCube.PrintPreview(printSettings);
                }
            }
        }

        private void toExcelButton_Click(object sender, EventArgs e)
        {
            this.saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            // Suggests the cube caption, "Purchases", as the file name.
            this.saveFileDialog.FileName = purchasesDataCube.Caption;
            if(this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
				purchasesDataCube.ExportToExcel(this.saveFileDialog.FileName);
				// Opens the written file right after the export.
				Utilites.OpenFile(this.saveFileDialog.FileName);
            }
        }

		private void toHTMLButton_Click(object sender, EventArgs e)
		{
            this.saveFileDialog.Filter = "HTML files (*.html)|*.html|All files (*.*)|*.*";
            this.saveFileDialog.FileName = purchasesDataCube.Caption;
			if(this.saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				purchasesDataCube.ExportToHtml(this.saveFileDialog.FileName);
				Utilites.OpenFile(this.saveFileDialog.FileName);
			}
		}

		private void toPDFButton_Click(object sender, EventArgs e)
		{
			this.saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
			this.saveFileDialog.FileName = purchasesDataCube.Caption;
			using (PdfExportSettingsDialog exportDialog = new PdfExportSettingsDialog())
			{
				// The && short-circuits, so the save dialog appears only after the PDF settings
				// are accepted. Cancelling either dialog skips the export.
				if (exportDialog.ShowDialog() == DialogResult.OK &&
					this.saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					purchasesDataCube.ExportToPdf(this.saveFileDialog.FileName, exportDialog.ExportSettings);
					Utilites.OpenFile(this.saveFileDialog.FileName);
				}
			}
		}

	}
}
