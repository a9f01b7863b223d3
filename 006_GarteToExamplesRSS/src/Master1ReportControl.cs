/*
 * Shows a chosen child report in the viewer and hands it, on request, the master template the user
 * picked. The constructor builds the controls and then fills both combo boxes; setting their
 * SelectedIndex fires the selection handlers, which store the chosen slots in the report and
 * masterReport fields. When the report manager asks for a sub-report named "Master", the handler
 * loads it from masterReport. IReportControl callers get the child slot and call PrepareData to
 * fill the Customers and Employees tables that the manager uses as data sources.
 */
using System;
using System.Text;
using System.Windows.Forms;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Rendering;
using ReportSharpShooterSamplesCenter;
using ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters;

namespace GarteTo.Examples.RSS
{
    public partial class Master1ReportControl : UserControl, IReportControl
    {
        /// <summary>
        /// Pairs a localized caption with a report slot, so each combo box entry carries the slot
        /// it selects.
        /// </summary>
        private class ListItem
        {
            private ReportSlot reportSlot;
            private string text;

            public ListItem(string text, ReportSlot slot)
            {
                this.text = text;
                reportSlot = slot;
            }

            public ReportSlot ReportSlot
            {
                get { return reportSlot; }
            }

            public string Text
            {
                get { return text; }
            }

            /// <summary>
            /// The combo boxes display items through ToString, so this shows the caption.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// FillComboboxes must run after InitializeComponent, which wires up the selection handlers
        /// that it triggers.
        /// </summary>
        public Master1ReportControl()
        {
            InitializeComponent();

            FillComboboxes();
        }

        /// <summary>
        /// Returns the child slot chosen in childComboBox, which is set during construction.
        /// </summary>
        ReportSlot IReportControl.GetReportSlot()
        {
            return report;
        }

        void IReportControl.PrepareData()
        {
            this.customersTableAdapter1.Fill(this.nWindDataSet1.Customers);
            this.employeesTableAdapter1.Fill(this.nWindDataSet1.Employees);
        }

        /// <summary>
        /// Applies the localization bindings registered in InitializeComponent to the control
        /// texts.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.lp.Localize();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            masterReport.DesignTemplate();
        }

        private void designChildButton_Click(object sender, EventArgs e)
        {
            report.DesignTemplate();
        }

        /// <summary>
        /// masterReport is set before any item is added, so the design button and sub-report
        /// resolution have a slot even before a selection event. The child box is selected first,
        /// so the viewer already has a source when the master selection refreshes it.
        /// </summary>
        private void FillComboboxes()
        {
            //fills the comboboxes to choose master and child templates
            // сохраняет ссылку на шаблон мастер-репорта чтобы пользователь 
            // мог конструировать шаблон мастер-репорта
            masterReport = this.masterReportSlot1;
            masterComboBox.Items.Add(new ListItem(
                GarteTo.Framework.Localization.Language.CurrentLanguage.GetString(
                "Reporting.SamplesCenter",
                "Master template with logo",
                "Master template with logo"),
                this.masterReportSlot1));

            masterComboBox.Items.Add(new ListItem(
                GarteTo.Framework.Localization.Language.CurrentLanguage.GetString(
                "Reporting.SamplesCenter",
                "Simple master template",
                "Simple master template"),
                this.masterReportSlot2));

            // суб-репорт
            childComboBox.Items.Add(new ListItem(
                GarteTo.Framework.Localization.Language.CurrentLanguage.GetString(
                "Reporting.SamplesCenter",
                "Customers",
                "Customers"),
                this.subReportSlot1));

            // суб-репорт
            childComboBox.Items.Add(new ListItem(
                GarteTo.Framework.Localization.Language.CurrentLanguage.GetString(
                "Reporting.SamplesCenter",
                "Employees",
                "Employees"),
                this.subReportSlot2));

            // выбор по умолчанию для суб-репорта - "Customers"
            childComboBox.SelectedIndex = 0;

            // выбор по умолчанию для мастер-репорта - "Master template with logo"
            masterComboBox.SelectedIndex = 0;
        }

        private void childComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // выбор для суб-репорта
            report = ((ListItem)childComboBox.SelectedItem).ReportSlot;
            reportViewer1.Source = report;
            reportViewer1.RefreshReport();
        }

        private void masterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // выбор для мастер-репорта
            masterReport = ((ListItem)masterComboBox.SelectedItem).ReportSlot;
            // Source is left on the child slot; only a refresh is needed, since the master reaches
            // the output through ResolveSubReport.
            reportViewer1.RefreshReport();
        }

        private void reportManager1_ResolveSubReport(
            object sender, ResolveSubReportEventArgs args)
        {
            // устанавливает шаблон мастер-репорта для суб-репорта
            if (args.TemplateName == "Master")
            {
                // Loads the template anew from the current masterReport each time; any other
                // template name leaves args.Template untouched.
                args.Template = masterReport.LoadReport();
            }
        }
    }
}
