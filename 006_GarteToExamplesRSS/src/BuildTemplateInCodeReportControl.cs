/*
 * Shows a Northwind products list in a report viewer and lets the user create its template in one
 * of two ways. The wizard handler describes the report with StandardWizard and DataWizardInfo
 * objects. The dynamic handler builds the same kind of layout element by element in the report
 * object model. Both paths store the result in the one inline slot that reportViewer1 is bound to
 * and then render it. The report manager maps the name "Products" to the dataset table that
 * PrepareData fills, so both templates refer to their data by that name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.View;
using GarteTo.Reporting.Wizards;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace GarteTo.Examples.RSS
{
    public class BuildTemplateInCodeReportControl : UserControl, IReportControl
    {
        /// <summary>
        /// Container for the non-visual components; Dispose releases them when the control is
        /// disposed.
        /// </summary>
        private IContainer components;
        private ReportManager reportManager1;
        /// <summary>
        /// Shared dataset: PrepareData fills its Products table, and reportManager1 exposes that
        /// same table to reports under the name "Products".
        /// </summary>
        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.ProductsTableAdapter productsTableAdapter1;
        /// <summary>
        /// Starts with an empty DocumentStream, so the viewer has no template until one of the
        /// buttons saves one here; each click replaces the previous template.
        /// </summary>
        private InlineReportSlot inlineReportSlot1;
        private TableLayoutPanel tableLayoutPanel1;
        private Button buildReportDynamicallyButton;
        private Button buildByWizardButton;
        private ReportViewer reportViewer1;
        /// <summary>
        /// Holds the localized Text bindings for the two buttons, which OnLoad applies.
        /// </summary>
        private GarteTo.Framework.Localization.LocalizationProvider lp;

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
            this.components = new System.ComponentModel.Container();
            GarteTo.Framework.Localization.LocalizationBind[] resources0 = new GarteTo.Framework.Localization.LocalizationBind[0];
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buildReportDynamicallyButton = new System.Windows.Forms.Button();
            this.buildByWizardButton = new System.Windows.Forms.Button();
            this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
            this.productsTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.ProductsTableAdapter();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
                        "Products"}, new object[] {
                        this.nWindDataSet1.Products});
            this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(resources0))));
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
                        this.inlineReportSlot1});
            this.reportManager1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
                "EAACRAACDAACHAACOAA}";
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = "";
            this.lp.SetLocalization(this.inlineReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(resources0))));
            this.inlineReportSlot1.ReportName = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.buildReportDynamicallyButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buildByWizardButton, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(resources0))));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(551, 29);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // buildReportDynamicallyButton
            // 
            this.buildReportDynamicallyButton.AutoSize = true;
            this.buildReportDynamicallyButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.buildReportDynamicallyButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "BuildReportDynamically", "Text", "Build report dynamically")}))));
            // 
            // buildReportDynamicallyButton
            // 
            this.buildReportDynamicallyButton.Location = new System.Drawing.Point(126, 3);
            this.buildReportDynamicallyButton.Name = "buildReportDynamicallyButton";
            this.buildReportDynamicallyButton.Size = new System.Drawing.Size(127, 23);
            this.buildReportDynamicallyButton.TabIndex = 9;
            this.buildReportDynamicallyButton.Text = "Build report dynamically";
            this.buildReportDynamicallyButton.UseVisualStyleBackColor = true;
            this.buildReportDynamicallyButton.Click += new System.EventHandler(this.buildReportDynamicallyButton_Click);
            // 
            // buildByWizardButton
            // 
            this.buildByWizardButton.AutoSize = true;
            this.buildByWizardButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.buildByWizardButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "BuildReportByWizard", "Text", "Build report by wizard")}))));
            // 
            // buildByWizardButton
            // 
            this.buildByWizardButton.Location = new System.Drawing.Point(3, 3);
            this.buildByWizardButton.Name = "buildByWizardButton";
            this.buildByWizardButton.Size = new System.Drawing.Size(117, 23);
            this.buildByWizardButton.TabIndex = 8;
            this.buildByWizardButton.Text = "Build report by wizard";
            this.buildByWizardButton.UseVisualStyleBackColor = true;
            this.buildByWizardButton.Click += new System.EventHandler(this.buildByWizardButton_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(resources0))));
            this.reportViewer1.Location = new System.Drawing.Point(0, 29);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.Size = new System.Drawing.Size(551, 477);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.TabIndex = 3;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
            // 
            // productsTableAdapter1
            // 
            this.productsTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.productsTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(resources0))));
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(resources0))));
            // 
            // BuildTemplateInCodeReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(resources0))));
            this.Name = "BuildTemplateInCodeReportControl";
            this.Size = new System.Drawing.Size(551, 506);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public BuildTemplateInCodeReportControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the same slot that reportViewer1 uses as its Source, so callers and the viewer
        /// work on one template.
        /// </summary>
        ReportSlot IReportControl.GetReportSlot()
        {
            return inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // ClearBeforeFill is set to true, so calling this again replaces the Products rows
            // instead of appending to them.
            productsTableAdapter1.Fill(nWindDataSet1.Products);
        }

        private void buildByWizardButton_Click(object sender, EventArgs e)
        {
            // создаем объект-визард
            StandardWizard wizard = new StandardWizard();

            // устанавливаем несколько параметров отчета
            wizard.PageNumberPosition = PageNumberPosition.Bottom;
            // Page numbers go in the bottom-right corner.
            wizard.PageNumberAlign = PageNumberAlign.Right;
            // Expressions in the generated template are written in C#.
            wizard.ScriptLanguage = ScriptLanguage.CSharp;
            wizard.ReportTitle = "Wizard using demo";
            // Sets the unit for the wizard's numeric sizes, so ColumnsGap and the field widths
            // below are read as centimetres.
            wizard.MeasureUnit = GarteTo.Framework.Drawing.Unit.Centimeter;

            // расставляем колонки по 2 штучки одинаковой ширины
            wizard.ColumnsGap = 0.5F;
            // Two columns with a 0.5 unit gap, the same column split the dynamic builder sets on
            // dataBand1.
            wizard.ColumnsCount = 2;

            // One data section per source table; its Fields list decides which columns appear and
            // in what order.
            DataWizardInfo dataWizard = new DataWizardInfo();
            wizard.DataSections.Add(dataWizard);

            // это свойство задает имя таблицы в наборе данных
            dataWizard.DataSource = "Products";

            // а это - ориентацию "этажей" банда
            dataWizard.LayoutType = DataLayoutType.Columnar;

            // добавляем два поля
            FieldWizardInfo field = new FieldWizardInfo();
            field.Title = "Product"; // это заголовок
            field.DataMember = "ProductName"; // а это - имя поля в таблице набора данных
            field.Width = 5; // ширина принимается равной сантиметрам
            dataWizard.Fields.Add(field);

            field = new FieldWizardInfo();
            field.Title = "Unit price";
            field.DataMember = "UnitPrice";
            field.Width = 3.5F;
            dataWizard.Fields.Add(field);

            // выводим получившийся шаблон
            inlineReportSlot1.SaveReport(wizard.BuildTemplate());
            // The report is rendered after SaveReport, so it uses the template just built; the
            // viewer then shows the result because it is bound to this slot.
            inlineReportSlot1.RenderDocument();
        }

        /// <summary>
        /// Calls base.OnLoad first so Load handlers run, then applies the localization bindings,
        /// which set the button captions.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lp.Localize();
        }

        /// <summary>
        /// Builds a Document tree by hand: a page holding a page header with a page-number text
        /// box, plus a two-column data band over "Products" whose header row and detail row each
        /// have a name cell and a price cell. All positions and sizes are given in centimetres and
        /// converted to InternalUnit.
        /// </summary>
        private void buildReportDynamicallyButton_Click(object sender, EventArgs e)
        {
            // создаем документ
            Document doc = new Document();
            doc.Name = "doc1";
            // Marks the document as a template to be filled with data when rendered, not a
            // finished page set.
            doc.IsTemplate = true;
            // Binding expressions such as "\"Page \"+PageNumber.ToString()" and
            // dataBand1["ProductName"] are written in C# syntax, which this setting selects.
            doc.ScriptLanguage = ScriptLanguage.CSharp;

            // создаем страницу
            Page page = new Page();
            page.Name = "page1";
            doc.Pages.Add(page);

            // создаем верхний колонтитул и задаем его расположение
            PageHeader pageHeader = new PageHeader();
            pageHeader.Name = "pageHeader1";
            // The header sits 1 cm below the top of the page. It is 21 cm wide and 1 cm tall.
            pageHeader.Location = new GarteTo.Framework.Drawing.Vector(0.0, 1.0).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);
            pageHeader.Size = new GarteTo.Framework.Drawing.Vector(21.0, 1.0).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // добавим колонтитул на страницу
            page.Controls.Add(pageHeader);

            // создадим надпись, задающую номер страницы
            TextBox textBox = new TextBox();
            textBox.Name = "textBox1";

            // добавим надпись в список дочерних элементов верхнего колонтитула
            pageHeader.Controls.Add(textBox);

            // добавим привязку элемента "textBox1" к выражению (свойство DataBindings).
            // Выражение "Page " + PageNumber.ToString() позволит выводить номер
            // текущей страницы:
            textBox.DataBindings.Add(new ReportDataBinding("Value",
                "\"Page \"+PageNumber.ToString()"));

            // выравнивание текста внутри надписи (справа)
            textBox.TextAlign = ContentAlignment.MiddleRight;

            // задаем расположение надписи внутри колонтитула
            textBox.Location = new GarteTo.Framework.Drawing.Vector(1.5, 0.0).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // задаем размеры надписи
            textBox.Size = new GarteTo.Framework.Drawing.Vector(18.5, 0.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // создадим банд, выводящий данные из таблицы "Products" (свойство DataSource)
            DataBand dataBand = new DataBand();
            // Detail bindings refer to this band as dataBand1["..."], so if the name changes those
            // expression strings must change with it.
            dataBand.Name = "dataBand1";

            // добавляем банд на страницу
            page.Controls.Add(dataBand);

            // задаем расположение банда
            dataBand.Location = new GarteTo.Framework.Drawing.Vector(0.0, 2.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // задаем размеры банда
            dataBand.Size = new GarteTo.Framework.Drawing.Vector(21.0, 2.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // задаем источник данных: данные будут извлекаться из таблицы "Products"
            // из набора данных, который находится в списке объектов источника данных (см. reportManager1).
            dataBand.DataSource = "Products";

            // Разбивка на две колонки
            dataBand.ColumnsCount = 2;
            // A single length is converted with Unit.Convert, while locations and sizes are
            // Vectors converted with ConvertUnits.
            dataBand.ColumnsGap = GarteTo.Framework.Drawing.Unit.Convert(
                0.5, GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // создадим заголовок, в который будут выводить заголовки колонок данных
            Header header = new Header();
            // Inside the band, the header is at 0.5 cm and the detail row at 1.5 cm, so the header
            // row is drawn above the data rows.
            header.Name = "header1";

            // добавим заголовок в список дочерних элементов банда
            dataBand.Controls.Add(header);

            // задаем расположение заголовка внутри банда
            header.Location = new GarteTo.Framework.Drawing.Vector(0.0, 0.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // задаем размеры заголовка
            header.Size = new GarteTo.Framework.Drawing.Vector(21.0, 0.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // Повторять заголовок на всех колонках
            header.RepeatEveryColumn = true;

            // создадим надпись, выводящую заголовок колонки содержимого
            textBox = new TextBox();
            // Header cells are sized to match the detail cells below: the name cell spans 1.5 to
            // 7.0 cm and the price cell spans 7.0 to 10.5 cm.
            textBox.Name = "textBox2";

            // добавим надпись в список дочерних элементов заголовка
            header.Controls.Add(textBox);

            // задаем расположение надписи внутри заголовка
            textBox.Location = new GarteTo.Framework.Drawing.Vector(1.5, 0.0).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // задаем размеры надписи
            textBox.Size = new GarteTo.Framework.Drawing.Vector(5.5, 0.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // задаем текст
            textBox.Text = "Product";

            // выравнивание текста по левому краю
            textBox.TextAlign = ContentAlignment.MiddleLeft;

            // задаем цвет заливки фона и знаков
            textBox.Fill = new SolidFill(Color.DimGray);
            textBox.TextFill = new SolidFill(Color.White);

            // создаем надпись, выводящую заголовок правой колонки
            // (вся последовательность аналогична предыдущей надписи)
            textBox = new TextBox();
            // The price header starts at 7.0 cm, where the product header (1.5 + 5.5) ends, so the
            // two header cells meet with no gap.
            textBox.Name = "textBox3";
            header.Controls.Add(textBox);
            textBox.Location = new GarteTo.Framework.Drawing.Vector(7.0, 00.0).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);
            textBox.Size = new GarteTo.Framework.Drawing.Vector(3.5, 0.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);
            textBox.Text = "Unit price";
            textBox.TextAlign = ContentAlignment.MiddleRight;
            textBox.Fill = new SolidFill(Color.DimGray);
            textBox.TextFill = new SolidFill(Color.White);

            // создаем область данных, выводящую содержимое полей Products.ProductName и Products.UnitPrice
            Detail detail = new Detail();
            detail.Name = "detail1";

            // добавим ее в список дочерних элементов банда
            dataBand.Controls.Add(detail);

            // задаем расположение внутри банда
            detail.Location = new GarteTo.Framework.Drawing.Vector(0.0, 1.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // задаем размеры
            detail.Size = new GarteTo.Framework.Drawing.Vector(21.0, 0.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // разрешаем менять размеры области данных (и всех дочерних элементов) при выводе
            // на размер выводимого в них текста
            detail.CanGrow = detail.CanShrink = true;

            // создадим надпись, выводящую содержимое поля ProductName для левой колонки
            textBox = new TextBox();
            // Uses the same x position and width as textBox2 so the values line up under the
            // "Product" heading.
            textBox.Name = "textBox4";

            // добавим надпись в список дочерних элементов области данных
            detail.Controls.Add(textBox);

            // задаем расположение надписи
            textBox.Location = new GarteTo.Framework.Drawing.Vector(1.5, 0.0).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // размеры
            textBox.Size = new GarteTo.Framework.Drawing.Vector(5.5, 0.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);

            // создадим привязку к столбцу результирующего набора, немного похожую на способ
            // работы с обычной коллекцией: имя таблицы ("dataBand1" - это имя банда, предоставляющего данные)
            // и далее - любой столбец
            textBox.DataBindings.Add(new ReportDataBinding("Value", "dataBand1[\"ProductName\"]"));

            // горизонтальное выравнивание - влево
            textBox.TextAlign = ContentAlignment.MiddleLeft;

            // разрешаем менять размер надписи и тянуть ее низ в случае длинного текста
            textBox.CanGrow = textBox.CanShrink = textBox.GrowToBottom = true;

            // операция, аналогичная описанной выше
            textBox = new TextBox();
            textBox.Name = "textBox5";
            detail.Controls.Add(textBox);
            textBox.Location = new GarteTo.Framework.Drawing.Vector(7.0, 0.0).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);
            textBox.Size = new GarteTo.Framework.Drawing.Vector(3.5, 0.5).ConvertUnits(
                GarteTo.Framework.Drawing.Unit.Centimeter, GarteTo.Framework.Drawing.Unit.InternalUnit);
            // Same indexer form as textBox4, reading the UnitPrice column of the current dataBand1
            // row.
            textBox.DataBindings.Add(new ReportDataBinding("Value", "dataBand1[\"UnitPrice\"]"));

            // горизонтальное выравнивание - по правому краю
            textBox.TextAlign = ContentAlignment.MiddleRight;
            // GrowToBottom is set on both detail cells, so a tall product name does not leave the
            // price cell shorter than the row.
            textBox.CanGrow = textBox.CanShrink = textBox.GrowToBottom = true;

            // и самое главное (иначе мы будем видеть строковое представление значения):
            textBox.TextFormat = new TextFormat();
            // Number formatting applies only to this price cell; the product name cell keeps its
            // default text format.
            textBox.TextFormat.FormatStyle = TextFormatStyle.Number;

            // выполняем рендеринг и отображаем получившийся отчет
            inlineReportSlot1.SaveReport(doc);
            // The report is rendered after SaveReport so the new document is what gets rendered;
            // the viewer shows it through its Source binding.
            inlineReportSlot1.RenderDocument();
        }
    }
}
