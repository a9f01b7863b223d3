/*
 * Shows a chart fed from an in-memory sales table and lets the user save the chart to a file or
 * open a saved one. InitializeComponent builds dataSet1 holding the table SalesByYears, with a
 * double Sales column and a DateTime Date column. The data then flows through bindingSource1 into
 * salesByYearsBindingSource and on to chartDataSource1, which the viewer reads under the name
 * "Data". OnLoad fills the table, reloads the viewer and then applies the localized texts. The two
 * buttons hand off to the viewer's save and open dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using GarteTo.Examples.Charts;

namespace GarteTo.Examples.Charts.Features
{
    /// <summary>
    /// Демонстрация сохранения и восстановления настроек графика.
    /// </summary>
    public class Serialization : BaseUserControl
    {
        private DataSet dataSet1;
        private System.Data.DataColumn Sales;
        private System.Data.DataTable SalesByYears;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
        private DataColumn Date;
        /// <summary>
        /// This is the data source registered with the viewer. It reaches the table through
        /// salesByYearsBindingSource, whose DataMember selects SalesByYears from dataSet1.
        /// </summary>
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
        private System.Windows.Forms.GroupBox groupBox1;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.Windows.Forms.Button serializationButton;
        private System.Windows.Forms.Button deserializationButton;
        /// <summary>
        /// Holds the localization bindings set in InitializeComponent, such as the "Save" and
        /// "Open" button texts from "Common.Dialogs". The bound texts replace the defaults only
        /// when Localize runs in OnLoad.
        /// </summary>
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private TableLayoutPanel tableLayoutPanel1;
        private BindingSource salesByYearsBindingSource;
        private BindingSource bindingSource1;
        /// <summary>
        /// Owns the data sources, the localization provider and the binding sources created with
        /// it, so Dispose releases them all through this container.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public Serialization()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Очищает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Значение true освобождает управляемые и неуправляемые ресурсы, значение false освобождает только неуправляемые ресурсы.</param>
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
        /// Необходимый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Serialization));
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.serializationButton = new System.Windows.Forms.Button();
            this.deserializationButton = new System.Windows.Forms.Button();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // chartDataSource
            // 
            this.chartDataSource.DataSource = this.SalesByYears;
            this.chartDataSource.DataSourceName = "ChartDataSource";
            this.lp.SetLocalization(this.chartDataSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // SalesByYears
            // 
            this.SalesByYears.Columns.AddRange(new System.Data.DataColumn[] {
            this.Sales,
            this.Date});
            this.SalesByYears.TableName = "SalesByYears";
            // 
            // Sales
            // 
            this.Sales.ColumnName = "Sales";
            this.Sales.DataType = typeof(double);
            // 
            // Date
            // 
            this.Date.ColumnName = "Date";
            this.Date.DataType = typeof(System.DateTime);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.SalesByYears});
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.salesByYearsBindingSource;
            this.chartDataSource1.DataSourceName = "Data";
            this.lp.SetLocalization(this.chartDataSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "SaveOpenChart", "Text", "Save, open chart")}));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Save, open chart";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.serializationButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.deserializationButton, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(586, 37);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // serializationButton
            // 
            this.serializationButton.AutoSize = true;
            this.serializationButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.serializationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.serializationButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "Save", "Text", "Save")}));
            this.serializationButton.Location = new System.Drawing.Point(3, 3);
            this.serializationButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.serializationButton.Name = "serializationButton";
            this.serializationButton.Size = new System.Drawing.Size(75, 22);
            this.serializationButton.TabIndex = 2;
            this.serializationButton.Text = "Save";
            this.serializationButton.Click += new System.EventHandler(this.serializationButton_Click);
            // 
            // deserializationButton
            // 
            this.deserializationButton.AutoSize = true;
            this.deserializationButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.deserializationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.deserializationButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "Open", "Text", "Open")}));
            this.deserializationButton.Location = new System.Drawing.Point(84, 3);
            this.deserializationButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.deserializationButton.Name = "deserializationButton";
            this.deserializationButton.Size = new System.Drawing.Size(75, 22);
            this.deserializationButton.TabIndex = 3;
            this.deserializationButton.Text = "Open";
            this.deserializationButton.Click += new System.EventHandler(this.deserializationButton_Click);
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.chartViewer1.Location = new System.Drawing.Point(0, 56);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 384);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 1;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.dataSet1;
            this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.bindingSource1.Position = 0;
            // 
            // salesByYearsBindingSource
            // 
            this.salesByYearsBindingSource.DataMember = "SalesByYears";
            this.salesByYearsBindingSource.DataSource = this.bindingSource1;
            this.lp.SetLocalization(this.salesByYearsBindingSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // Serialization
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "Serialization";
            this.Size = new System.Drawing.Size(592, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Запускает дизайнер графика.
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        #region Вспомогательные процедуры

        /// <summary>
        /// Заполняет таблицу данными, перезагружает график и вызывает метод загрузки базового класса
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Values go in column order, Sales then Date, and the integers are stored as double in
            // Sales. Two rows share 1 March 2005 (180 and 70), so that date appears twice in the
            // data.
            SalesByYears.Rows.Add(new object[] { 50, new System.DateTime(2003, 11, 1) });
            SalesByYears.Rows.Add(new object[] { 75, new System.DateTime(2003, 12, 1) });
            SalesByYears.Rows.Add(new object[] { 80, new System.DateTime(2004, 3, 1) });
            SalesByYears.Rows.Add(new object[] { 110, new System.DateTime(2004, 4, 1) });
            SalesByYears.Rows.Add(new object[] { 250, new System.DateTime(2005, 1, 1) });
            SalesByYears.Rows.Add(new object[] { 200, new System.DateTime(2005, 2, 1) });
            SalesByYears.Rows.Add(new object[] { 180, new System.DateTime(2005, 3, 1) });
            SalesByYears.Rows.Add(new object[] { 70, new System.DateTime(2005, 3, 1) });
            SalesByYears.Rows.Add(new object[] { 270, new System.DateTime(2006, 1, 1) });
            SalesByYears.Rows.Add(new object[] { 230, new System.DateTime(2006, 2, 1) });
            SalesByYears.Rows.Add(new object[] { 240, new System.DateTime(2006, 3, 1) });
            // The rows are added after InitializeComponent has bound the viewer, so Reload makes
            // the viewer read the filled table.
            chartViewer1.Reload();
            lp.Localize();
            // The base call runs last, so Load subscribers see a filled table, a loaded chart and
            // localized texts.
            base.OnLoad(e);
        }



        #endregion

        private void serializationButton_Click(object sender, EventArgs e)
        {
            // Saving and opening both go through the viewer's own dialogs, and this control keeps
            // no file path of its own.
            chartViewer1.SaveDialog();
        }

        private void deserializationButton_Click(object sender, EventArgs e)
        {
            chartViewer1.OpenDialog();
        }
    }
}
