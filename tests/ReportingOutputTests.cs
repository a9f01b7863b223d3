/*
 * Runs the output samples of the reporting center: the print buttons, every export button, the
 * wizard and code-built templates, and the custom designer. Each test opens the center with
 * ReportingTests.Open, picks its sample with Select and then clicks the sample's own buttons.
 * Message boxes are read by AnswerMessage, which takes the text from a private field of the box's
 * form, and the rendered report is checked through Texts and the positions of its text boxes.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using GarteTo.Examples.RSS;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.Designer;
using GarteTo.Reporting.DOM;
using Xunit;
using static Tests.Gui;
using static Tests.ReportingTests;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace Tests
{
	/// <summary>
	/// The reporting center's output samples: printing, the exports, the templates built in code
	/// and the custom designer.
	/// </summary>
	public class ReportingOutputTests
	{
		/// <summary>
		/// Answers the next message box and gives back its text.
		/// </summary>
		private static List<string> AnswerMessage()
		{
			// The list starts empty and is filled only when the answered box actually appears, so
			// callers inspect it after the click that raises the box.
			List<string> texts = new List<string>();
			// The text is read by reflection from the non-public instance field msgbox_text of the
			// answered form; a form that has no such field makes GetField return null, and the
			// call then fails.
			Gui.Answer<Form>(f => texts.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)));
			return texts;
		}

		private static TextBox Box(Page page, string text)
		{
			// Returns the first text box on the page with exactly that text, and throws when there
			// is none.
			return page.Controls.OfType<TextBox>().First(t => t.Text == text);
		}

		[Fact]
		public void BothPrintPathsReachThePrintDocument()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					PrintReportControl sample = Select<PrintReportControl>(form);
					// Printing without a dialog goes straight to the print document, which reports
					// through a message box that no printers are installed.
					List<string> message = AnswerMessage();
					Find<Button>(sample, "printWithoutDialogButton").PerformClick();
					Assert.Contains("No printers are installed.", message);

					// The message list is cleared, and a new list is attached only inside the
					// print dialog's handler, so the assertion below passes only if the box
					// appeared after the dialog was confirmed with OK.
					message = null;
					Gui.Answer<Form>(dialog =>
					{
						Assert.Equal("Print", dialog.Text);
						dialog.DialogResult = DialogResult.OK;
						message = AnswerMessage();
					});
					Find<Button>(sample, "printWithDialogButton").PerformClick();
					// Pumping lets the print that follows the dialog run and raise its message box
					// before the list is checked.
					Gui.Pump();
					Assert.Contains("No printers are installed.", message);
				}
			});
		}

		[Fact]
		public void EachExportButtonWritesItsFile()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					ExportsReportControl sample = Select<ExportsReportControl>(form);
					// 51 customers take two pages.
					ReportSlot slot = ((IReportControl)sample).GetReportSlot();
					DataTable customers = (DataTable)slot.Manager.DataSources["Customers"];
					// Copies the first customer until there are 51 rows, giving each copy a
					// distinct CustomerID; if the table already holds 51 or more rows, no rows are
					// added.
					for (int i = customers.Rows.Count; i < 51; i++)
					{
						DataRow row = customers.NewRow();
						row.ItemArray = customers.Rows[0].ItemArray;
						row["CustomerID"] = "C" + i;
						customers.Rows.Add(row);
					}
					// The document is rendered again after the rows are added, so that every
					// export sees both pages.
					slot.RenderDocument();
					Assert.Equal(2, slot.Document.Pages.Count);
					string[] buttons = { "excelButton", "excelXMLButton", "HTMLButton", "pdfButton", "rtfButton", "bitmapButton", "csvButton", "emfButton", "gifButton", "jpgButton", "pngButton", "TiffButton", "txtButton" };
					// The files are written to the temporary directory under these names; the
					// image formats write one file per page, and _1 is the first page.
					string[] files = { "Excel.xls", "ExcelXML.xls", "Html.html", "Pdf.pdf", "Rtf.rtf", "Bitmap_1.bmp", "Csv.csv", "Emf_1.emf", "Gif_1.gif", "Jpg_1.jpg", "Png_1.png", "Tiff.tiff", "Txt.txt" };
					string[] starts = { "\u00ef\u00bb\u00bf<?xml", "\u00ef\u00bb\u00bf<?xml", "<!DOCTYPE html>", "%PDF-1.4", "{\\rtf1", "BM", "Customers", "\u0001\0\0\0", "GIF8", "\u00ff\u00d8", "\u0089PNG", "II*", "Customers" };
					for (int i = 0; i < buttons.Length; i++)
					{
						string file = Path.Combine(Path.GetTempPath(), files[i]);
						// The old file is deleted first, so File.Exists proves that this click
						// wrote it.
						File.Delete(file);
						Find<Button>(sample, buttons[i]).PerformClick();
						Assert.True(File.Exists(file), files[i]);
						// Reads as many bytes as the expected start has and maps each byte to one
						// char, so that the start can be compared as a string.
						string head = new string(File.ReadAllBytes(file).Take(starts[i].Length).Select(b => (char)b).ToArray());
						Assert.Equal(starts[i], head);
						// Only the text-based outputs are searched for a company name: the two
						// Excel formats, HTML, PDF, RTF, CSV (index 6) and TXT (index 12).
						if (i < 5 || i == 6 || i == 12)
							Assert.Contains("Alfreds Futterkiste", File.ReadAllText(file, System.Text.Encoding.GetEncoding(1252)));
					}
					Assert.Contains("Company,Contact,City", File.ReadAllText(Path.Combine(Path.GetTempPath(), "Csv.csv")));
					Assert.Contains("Company\tContact\tCity", File.ReadAllText(Path.Combine(Path.GetTempPath(), "Txt.txt")));
					using (Bitmap page = new Bitmap(Path.Combine(Path.GetTempPath(), "Png_1.png")))
						Assert.Equal(new Size(794, 1123), page.Size);
					using (Tiff tiff = Tiff.Open(Path.Combine(Path.GetTempPath(), "Tiff.tiff"), "r"))
						Assert.Equal(2, tiff.NumberOfDirectories());
				}
			});
		}

		[Fact]
		public void WizardAndCodeBuiltTemplatesRenderOneRowPerProduct()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					BuildTemplateInCodeReportControl sample = Select<BuildTemplateInCodeReportControl>(form);
					ReportSlot slot = ((IReportControl)sample).GetReportSlot();
					Find<Button>(sample, "buildByWizardButton").PerformClick();
					// Texts lists the text of every text box, page by page, in control order.
					List<string> texts = Texts(slot.Document);
					Assert.Equal("Wizard using demo", texts[0]);
					Assert.Equal(8, texts.Count(t => t == "Product"));
					Assert.Contains("Chef Anton's Gumbo Mix", texts);
					Page page = slot.Document.Pages[0];
					TextBox number = Box(page, "Page 1");
					// The page number must lie in the bottom tenth of the page and be aligned
					// right.
					Assert.InRange(number.Location.Y, page.Size.Height * 0.9, page.Size.Height);
					Assert.Equal(ContentAlignment.MiddleRight, number.TextAlign);
					Assert.Equal(Box(page, "Chai").Location.Y, Box(page, "Chang").Location.Y);
					// Chai and Chang sit on the same line in two columns more than 600 internal
					// units apart.
					Assert.True(Box(page, "Chang").Location.X > Box(page, "Chai").Location.X + 600);

					Find<Button>(sample, "buildReportDynamicallyButton").PerformClick();
					texts = Texts(slot.Document);
					Assert.Equal(new[] { "Page 1", "Product", "Unit price", "Product", "Unit price", "Chai", 18.ToString("N2"), "Chang" }, texts.Take(8));
					// One page number, two column headers in each of the two columns, and eight
					// products with a name and a price each: 1 + 4 + 16 = 21 texts.
					Assert.Equal(1 + 2 * 2 + 8 * 2, texts.Count);
					// The second-to-last text is the last product's name, since its price comes
					// after it.
					Assert.Equal("Northwoods Cranberry Sauce", texts[texts.Count - 2]);
					// Two columns 10.75 cm apart ((21 cm + the 0.5 cm gap) / 2), a line of two rows at a time.
					page = slot.Document.Pages[0];
					Vector chai = Box(page, "Chai").Location, chang = Box(page, "Chang").Location, syrup = Box(page, "Aniseed Syrup").Location;
					Assert.Equal(chai.X + Unit.Convert(10.75, Unit.Centimeter, Unit.InternalUnit), chang.X, 6);
					Assert.Equal(chai.Y, chang.Y);
					Assert.Equal(chai.X, syrup.X);
					Assert.Equal(chai.Y + Unit.Convert(0.5, Unit.Centimeter, Unit.InternalUnit), syrup.Y, 6);
					// The second Product header starts at the same X as the second column of rows.
					Assert.Equal(chang.X, page.Controls.OfType<TextBox>().Where(t => t.Text == "Product").ElementAt(1).Location.X);
				}
			});
		}

		[Fact]
		public void CustomDesignerShowsTheAttachedTemplate()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					CustomDesignerReportControl sample = Select<CustomDesignerReportControl>(form);
					ReportDesigner designer = Find<ReportDesigner>(sample, "reportDesigner1");
					TreeView documentTree = (TreeView)Find<DesignerDocumentTree>(sample, "designerDocumentTree1").Controls[0];
					List<string> nodes = Nodes(documentTree.Nodes).Select(n => n.Text).ToList();
					Assert.Contains("dataBand1 (DataBand)", nodes);
					Assert.Contains("CompanyNameTextBox (TextBox)", nodes);
					// The visible Country title, over the detail's row of boxes, is what a click on it selects.
					Band band = (Band)designer.Document.Pages[0].Controls[1];
					ReportControl country = ((Band)band.Controls[0]).Controls[3];
					// The click lands at the band's top edge, above the row of boxes, at the X
					// where the fourth control of the band's first child starts.
					ClickAt(designer, new Vector(band.Location.X + country.Location.X, band.Location.Y));
					Assert.Equal("CountryTitle", ((ReportControl)designer.SelectedObject).Name);
					// Setting SelectedObject in code must carry over to the property grid, just as
					// the click carried over to the selection.
					designer.SelectedObject = designer.Document.Pages[0].Controls[0];
					PropertyGrid grid = (PropertyGrid)Find<DesignerPropertyGrid>(sample, "designerPropertyGrid1").Controls[0];
					Assert.Same(designer.Document.Pages[0].Controls[0], grid.SelectedObject);
					TreeView sources = (TreeView)Find<DesignerDataSourcesTree>(sample, "designerDataSourcesTree1").Controls[0];
					Assert.Equal("Customers", sources.Nodes[0].Text);
					Assert.Contains("CompanyName", sources.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				}
			});
		}
	}
}
