/*
 * Shows the embedded report in a viewer and, on each button click, exports it to a fixed file name
 * in the user's temp directory, then opens the result. Every handler runs the same steps in order:
 * delete the old output, run the designer-configured filter on inlineReportSlot1.Document, and
 * open the file only if it now exists. Through the IReportControl members, the host gets the
 * report slot and fills the Customers table that the report manager binds as its "Customers" data
 * source. The TXT button is the only one that builds its filter at click time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Data.DP;
using GarteTo.Reporting.Export;
using GarteTo.Reporting.Export.Csv;



namespace GarteTo.Examples.RSS
{
    public partial class ExportsReportControl : UserControl, IReportControl
    {
        
        public ExportsReportControl()
        {
            // Creates the viewer, buttons, filters and data set declared in the designer part.
            // tempPath is set by its field initializer, so every handler writes under
            // Path.GetTempPath().
            InitializeComponent();
        }

        #region IReportControl Members
       
        ReportSlot IReportControl.GetReportSlot()
        {
            // This same slot is reportViewer1's source and the document every export handler
            // reads, so the viewer and all exports show one report.
            return this.inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // Fills the Customers table in place; the adapter is set to clear the table before
            // filling, so calling this again does not duplicate rows.
            this.customersTableAdapter1.Fill(this.nWindDataSet1.Customers);
        }

        #endregion

        private void excelButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Excel.xls");

            // Deleting first means the existence check below can only find a file written by this
            // export. File.Delete does nothing when the file is absent, but throws if the file is
            // locked, for example while it is still open in another application.
            File.Delete(outFile);
            // Only this handler passes a third argument to Export; the others use the two-argument
            // form.
            excelExportFilter1.Export(inlineReportSlot1.Document, outFile, true);

            if (File.Exists(outFile))
            {
                // Utilites.OpenFile with a document path opens it in the application associated with
                // its extension.
                Utilites.OpenFile(outFile);
            }
        }

        private void excelXMLButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "ExcelXML.xls");

            File.Delete(outFile);
            excelXmlExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFile))
            {
                Utilites.OpenFile(outFile);
            }
        }

        private void HTMLButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Html.html");

            File.Delete(outFile);
            htmlExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFile))
            {
                Utilites.OpenFile(outFile);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }


        private void pdfButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Pdf.pdf");

            File.Delete(outFile);
            pdfExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFile))
            {
                Utilites.OpenFile(outFile);
            }
        }

        private void rtfButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Rtf.rtf");

            File.Delete(outFile);
            rtfExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFile))
            {
                Utilites.OpenFile(outFile);
            }
        }

        private void bitmapButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Bitmap.bmp"),
                outFileReal;
            // Export is given Bitmap.bmp, but the handler deletes, checks and opens Bitmap_1.bmp,
            // so the file opens only if the filter writes that "_1" name. A stale Bitmap.bmp is
            // never deleted.
            outFileReal = Path.Combine(tempPath, "Bitmap_1.bmp");

            File.Delete(outFileReal);
            bitmapExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFileReal))
            {
                Utilites.OpenFile(outFileReal);
            }
        }

        private void csvButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Csv.csv");

            File.Delete(outFile);
            csvExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFile))
            {
                Utilites.OpenFile(outFile);
            }
        }

        private void emfButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Emf.emf"),
                outFileReal;
            // Same pattern as the bitmap handler, with the "_1" name checked instead of the path
            // passed to Export; the GIF, JPG and PNG handlers work the same way.
            outFileReal = Path.Combine(tempPath, "Emf_1.emf");

            File.Delete(outFileReal);
            emfExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFileReal))
            {
                Utilites.OpenFile(outFileReal);
            }
        }

        private void gifButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Gif.gif"),
                outFileReal;
            outFileReal = Path.Combine(tempPath, "Gif_1.gif");

            File.Delete(outFileReal);
            gifExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFileReal))
            {
                Utilites.OpenFile(outFileReal);
            }
        }

        private void jpgButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Jpg.jpg"),
                outFileReal;
            outFileReal = Path.Combine(tempPath, "Jpg_1.jpg");

            File.Delete(outFileReal);
            jpgExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFileReal))
            {
                Utilites.OpenFile(outFileReal);
            }
        }

        private void pngButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath, "Png.png"),
                outFileReal;
            outFileReal = Path.Combine(tempPath, "Png_1.png");

            File.Delete(outFileReal);
            pngExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFileReal))
            {
                Utilites.OpenFile(outFileReal);
            }
        }

        private void TiffButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath,"Tiff.tiff");

            File.Delete(outFile);
            // Unlike the other image formats, TIFF output is checked and opened at the same path
            // that is passed to Export.
            tiffExportFilter1.Export(inlineReportSlot1.Document, outFile);

            if (File.Exists(outFile))
            {
                Utilites.OpenFile(outFile);
            }
        }

        private void txtButton_Click(object sender, EventArgs e)
        {
            string outFile = Path.Combine(tempPath,"Txt.txt");
            // A new filter comes from the factory on each click instead of from a designer
            // component. The cast throws InvalidCastException if the factory returns anything
            // other than a CsvExportFilter.
            CsvExportFilter csvExportFilter = 
                (CsvExportFilter)TxtExportFilterFactory.Factory.CreateFilter();

            File.Delete(outFile);
            csvExportFilter.Export(inlineReportSlot1.Document, outFile);
            
            if (File.Exists(outFile))
            {
                Utilites.OpenFile(outFile);
            }
        }
    }
}
