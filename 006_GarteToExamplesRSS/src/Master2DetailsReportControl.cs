/*
 * Supplies a report with a small in-memory master-detail data set: countries as masters, with
 * employees and customers as two detail lists joined to them on CountryID. The host gets the
 * inline report slot from GetReportSlot and calls PrepareData to fill the tables, which the report
 * manager reads through its "Country" data source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GarteTo.Reporting.Components;

namespace GarteTo.Examples.RSS
{
    public partial class Master2DetailsReportControl : UserControl, IReportControl
    {
   
        public Master2DetailsReportControl()
        {
            InitializeComponent();
        }

        ReportSlot IReportControl.GetReportSlot()
        {
            return this.inlineReportSlot1;
        }

        #region Data preparation
        /// <summary>
        /// Rows.Add takes values in column order: Name, CountryID for Country; FullName, Phone,
        /// CountryID for Employee; and Name, Contact, CountryID for Customer.
        /// </summary>
        private void FillData()
        {
            // Countries go in first because the Employee and Customer foreign keys need a matching
            // CountryID. France (2), for example, ends up with two employees and four customers.
            DataTable countryTable = this.dataSet1.Tables["Country"];
            countryTable.Rows.Add("USA", 1);
            countryTable.Rows.Add("France", 2);
            countryTable.Rows.Add("UK", 3);

            DataTable employeeTable = this.dataSet1.Tables["Employee"];
            employeeTable.Rows.Add("Alan Parker", "555-0101", 1);
            employeeTable.Rows.Add("Derek Stone", "555-0102", 1);
            employeeTable.Rows.Add("Nora Vance", "555-0103", 2);
            employeeTable.Rows.Add("Paula Grant", "555-0104", 2);
            employeeTable.Rows.Add("Oscar Hale", "555-0105", 3);

            DataTable customerTable = this.dataSet1.Tables["Customer"];
            customerTable.Rows.Add("Action Diver Supply", "Helen Brooks", 1);
            customerTable.Rows.Add("Adventure Undersea", "Sara Doyle", 1);
            customerTable.Rows.Add("Aquatic Drama", "Ruth Adler", 1);
            customerTable.Rows.Add("Glass Happiness", "Megan Price", 2);
            customerTable.Rows.Add("Jack Aqua Center", "Victor Lowe", 2);
            customerTable.Rows.Add("Green Sports", "Irene Marsh", 2);
            customerTable.Rows.Add("Kauai Dive Shoppe", "Carla Webb", 2);
            customerTable.Rows.Add("Kirk Enterprises", "Gordon Pike", 3);
            customerTable.Rows.Add("Larry's Diving School", "Lena Frost", 3);
        }
        #endregion


        #region IReportControl methods
        /// <summary>
        /// A second call would add CountryID 1 again, which the unique constraint on the Country
        /// table rejects.
        /// </summary>
        void IReportControl.PrepareData()
        {
            this.FillData();
        }
        #endregion
    }
}
