/*
 * Drives the OLAP samples center through its main form, and runs the data cube directly on small
 * in-memory tables. Start resets the language to the default, so the first-start language dialog
 * appears, and it registers the answer to that dialog before the form is built. The cube tests
 * build a table with Sales, load a sample's stored layout with Cube, call RaiseDataCubeChanged
 * after each change, and then read the results through Rows on a DataCubeView or from the exported
 * files.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Examples.Olap;
using GarteTo.Examples.Olap.CustomAggregation;
using GarteTo.Framework.Localization;
using GarteTo.Olap;
using NPOI.HSSF.UserModel;
using Xunit;
using static Tests.Gui;

namespace Tests
{
	/// <summary>
	/// The OLAP samples center as a user starts it, and the cube work its NorthWind samples do
	/// once their table has rows (Mono has no OleDb, so those samples can't load it here).
	/// </summary>
	public class OlapTests
	{
		/// <summary>
		/// Answers the language dialog by clicking whichever of its buttons has the OK result, so
		/// the test does not depend on the button's caption.
		/// </summary>
		private static void AnswerLanguage()
		{
			Gui.Answer<SelectLanguageForm>(f => f.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.OK).PerformClick());
		}

		/// <summary>
		/// Starts the center as Main does, answering the language dialog of the first start.
		/// </summary>
		private static Form1 Start()
		{
			// Resetting to the default language is what makes the center ask again, so every test
			// that uses Start begins from the same first-start state.
			Language.CurrentLanguage = Language.DefaultLanguage;
			// The answer is registered before the form is created and shown, because the dialog
			// comes up while the center starts.
			AnswerLanguage();
			Form1 form = new Form1();
			form.Show();
			// Pumps messages so that the tree is filled and the first sample is hosted before the
			// form is handed back.
			Gui.Pump(300);
			return form;
		}

		[Fact]
		public void CenterStartsWithItsSamplesAndShowsTheFirst()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Start())
				{
					// The language moving away from the default is how the test knows that the
					// dialog was really answered with OK.
					Assert.NotEqual(Language.DefaultLanguage, Language.CurrentLanguage);
					TreeView tree = Find<TreeView>(form, "treeView1");
					// A top-level node with no children counts as one sample, and a node with
					// children counts as many samples as it has children; the total across the
					// tree must be 18.
					int samples = tree.Nodes.Cast<TreeNode>().Sum(n => n.Nodes.Count == 0 ? 1 : n.Nodes.Count);
					Assert.Equal(18, samples);
					Assert.Same(tree.Nodes[0], tree.SelectedNode);
					Assert.IsType<GarteTo.Examples.Olap.GettingStarted.GettingStartedControl>(Find<Panel>(form, "hostPanel").Controls.Cast<Control>().Single());
					Assert.StartsWith("A simple example of the Data Cube", Find<Label>(form, "descriptionLabel").Text);
				}
			});
		}

		[Fact]
		public void LanguageChangeRebuildsTheTreeAndKeepsTheSelectedNode()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Start())
				{
					TreeView tree = Find<TreeView>(form, "treeView1");
					// Selects the third child of the second top-level node, which is a sample
					// node, so the test can check that the same position is selected again after
					// the rebuild.
					TreeNode before = tree.Nodes[1].Nodes[2];
					tree.SelectedNode = before;
					Control shown = Find<Panel>(form, "hostPanel").Controls[0];
					// The answer goes in before languageButton is clicked, since the click opens
					// the same language dialog.
					AnswerLanguage();
					Find<Button>(form, "languageButton").PerformClick();
					Gui.Pump();
					// After the rebuild, the selected node is a new object at the same index path,
					// and the sample control hosted for it is a new instance as well.
					Assert.NotSame(before, tree.SelectedNode);
					Assert.Same(tree.Nodes[1].Nodes[2], tree.SelectedNode);
					Assert.Equal("Custom cell drawing", tree.SelectedNode.Text);
					Control now = Find<Panel>(form, "hostPanel").Controls.Cast<Control>().Single();
					Assert.IsType<GarteTo.Examples.Olap.CustomCellDrawing.CustomCellDrawingControl>(now);
					Assert.NotSame(shown, now);
				}
			});
		}

		[Fact]
		public void SampleWithoutContentOpensEmptyWithItsDescription()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Start())
				{
					TreeView tree = Find<TreeView>(form, "treeView1");
					// The first child of the second group hosts a sample control that has no
					// children of its own; only its description is shown.
					tree.SelectedNode = tree.Nodes[1].Nodes[0];
					Control sample = Find<Panel>(form, "hostPanel").Controls.Cast<Control>().Single();
					Assert.IsType<GarteTo.Examples.Olap.Styles.StylesControl>(sample);
					Assert.Empty(sample.Controls);
					Assert.StartsWith("This example demonstrates how to set various styles", Find<Label>(form, "descriptionLabel").Text);
				}
			});
		}

		/// <summary>
		/// A cube with the Layout a sample's resources give, over a table with the columns the
		/// sample's table declares.
		/// </summary>
		private static DataCube Cube(Type sample, string layout, DataTable table)
		{
			DataCube cube = new DataCube();
			cube.Caption = "Test cube";
			cube.DataSource = table;
			// The layout is read by resource key from the sample type's resources, so the table
			// passed in must have the columns that layout names.
			cube.Layout = new ComponentResourceManager(sample).GetString(layout);
			return cube;
		}

		/// <summary>
		/// Builds a table with the five columns the sales layouts use; each row array must list its
		/// values in column order, with Quantity given as a short and UnitPrice as a double.
		/// </summary>
		private static DataTable Sales(params object[][] rows)
		{
			DataTable table = new DataTable("Sales");
			table.Columns.Add("CategoryName");
			table.Columns.Add("ProductName");
			table.Columns.Add("Quantity", typeof(short));
			table.Columns.Add("UnitPrice", typeof(double));
			table.Columns.Add("CompanyName");
			foreach (object[] row in rows)
				table.Rows.Add(row);
			return table;
		}

		private static string[] Rows(DataCubeView view)
		{
			// Turns each row of the view into one string by joining the values with "|"; for
			// example, the row Beverages, Chai, 2 becomes "Beverages|Chai|2", and a double such as
			// 49.0 prints as "49".
			return ((IListSource)view).GetList().Cast<DataRowView>()
				.Select(r => string.Join("|", r.Row.ItemArray.Select(Convert.ToString))).ToArray();
		}

		[Fact]
		public void CustomAggregateCountsTheValuesAboveTheLimitAndFollowsIt()
		{
			DataCube cube = Cube(typeof(CustomAggregationControl), "salesDataCube.Layout", Sales(
				new object[] { "Beverages", "Chai", (short)10, 18.0, "Alfreds" },
				new object[] { "Beverages", "Chai", (short)20, 18.0, "Ernst Handel" },
				new object[] { "Beverages", "Chai", (short)30, 18.0, "Alfreds" },
				new object[] { "Seafood", "Ikura", (short)16, 31.0, "Alfreds" },
				new object[] { "Seafood", "Ikura", (short)5, 31.0, "Alfreds" }));
			// As the sample's OnLoad and its limit box handler do.
			CustomAggregate aggregate = new CustomAggregate();
			aggregate.Limit = 15;
			// The custom aggregate replaces the aggregate of the first fact, and
			// RaiseDataCubeChanged makes the cube pick up the replacement.
			cube.Facts[0].Aggregate = aggregate;
			cube.RaiseDataCubeChanged();
			DataCubeView view = new DataCubeView();
			view.DataCube = cube;
			// With the Y dimension primary, the view lists one row for each category and product.
			view.PrimaryDimension = ViewDimension.Y;
			// With the limit at 15, Chai's quantities 10, 20 and 30 give two values above it, and
			// Ikura's 16 and 5 give one.
			Assert.Equal(new[] { "Beverages|Chai|2", "Seafood|Ikura|1" }, Rows(view));

			// Changing the limit on the same aggregate instance takes effect only after the cube
			// is raised again; the view is then read without being rebuilt.
			aggregate.Limit = 20;
			cube.RaiseDataCubeChanged();
			// At 20, only Chai's 30 counts, because 20 itself is not above the limit; Ikura has
			// none, so its count is 0.
			Assert.Equal(new[] { "Beverages|Chai|1", "Seafood|Ikura|0" }, Rows(view));
		}

		[Fact]
		public void DimensionSwitchChangesWhatTheViewLists()
		{
			DataCube cube = Cube(typeof(GarteTo.Examples.Olap.DataCubeView.DataCubeViewControl), "salesDataCube.Layout", Sales(
				new object[] { "Beverages", "Chai", (short)10, 18.0, "Alfreds" },
				new object[] { "Beverages", "Chang", (short)20, 19.0, "Ernst Handel" },
				new object[] { "Seafood", "Ikura", (short)5, 31.0, "Alfreds" }));
			cube.RaiseDataCubeChanged();
			DataCubeView view = new DataCubeView();
			view.DataCube = cube;
			// The list is taken from the view once and watched, to prove that switching the
			// primary dimension raises ListChanged on it.
			IBindingList list = (IBindingList)((IListSource)view).GetList();
			int changes = 0;
			list.ListChanged += delegate { changes++; };

			view.PrimaryDimension = ViewDimension.X;
			// On X the rows are companies: Alfreds has Chai 10 at 18.0 and Ikura 5 at 31.0, so its
			// quantity is 15 and its unit price is 49; Ernst Handel has 20 and 19.
			Assert.Equal(new[] { "Alfreds|15|49", "Ernst Handel|20|19" }, Rows(view));
			view.PrimaryDimension = ViewDimension.Y;
			// On Y, each category and product pair keeps its own quantity and price, because in
			// this table no pair repeats.
			Assert.Equal(new[] { "Beverages|Chai|10|18", "Beverages|Chang|20|19", "Seafood|Ikura|5|31" }, Rows(view));
			Assert.NotEqual(0, changes);
		}

		[Fact]
		public void EachExportWritesItsFileWithTheCells()
		{
			DataTable table = new DataTable("purchasesDataTable");
			foreach (string column in new[] { "ProductName", "CategoryName", "Region", "Country" })
				table.Columns.Add(column);
			table.Columns.Add("Quantity", typeof(double));
			// The two Chai rows fall in the same Germany cell, so the exports show 12 + 30 = 42;
			// the Côte de Blaye row has 7 under USA.
			table.Rows.Add("Chai", "Beverages", null, "Germany", 12.0);
			table.Rows.Add("Chai", "Beverages", null, "Germany", 30.0);
			table.Rows.Add("Côte de Blaye", "Beverages", "WA", "USA", 7.0);
			DataCube cube = Cube(typeof(GarteTo.Examples.Olap.Printing.PrintingControl), "purchasesDataCube.Layout", table);
			cube.RaiseDataCubeChanged();
			// Each run writes to its own uniquely named temporary directory, which the finally
			// block deletes together with its contents.
			string dir = Path.Combine(Path.GetTempPath(), "olap-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				cube.ExportToExcel(Path.Combine(dir, "cube.xls"));
				using (FileStream stream = File.OpenRead(Path.Combine(dir, "cube.xls")))
				{
					NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
					Assert.Equal("Test cube", sheet.GetRow(0).GetCell(0).StringCellValue);
					// Scans every row of the first sheet for one whose second cell reads Chai and
					// whose third cell holds 42; GetCell(1) is checked for null first, because
					// rows such as the caption row may not have that cell.
					Assert.Contains(Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow),
						r => r.GetCell(1) != null && r.GetCell(1).ToString() == "Chai" && r.GetCell(2).NumericCellValue == 42);
				}

				cube.ExportToHtml(Path.Combine(dir, "cube.html"));
				string html = File.ReadAllText(Path.Combine(dir, "cube.html"));
				// Chai has no USA value, so its row ends with an empty cell after the 42 under
				// Germany.
				Assert.Contains("<th>Chai</th><td>42</td><td></td>", html);
				Assert.Contains("<th>Germany</th><th>USA</th>", html);

				cube.ExportToPdf(Path.Combine(dir, "cube.pdf"), new GarteTo.Olap.Export.Pdf.PdfExportSettings());
				using (UglyToad.PdfPig.PdfDocument pdf = UglyToad.PdfPig.PdfDocument.Open(Path.Combine(dir, "cube.pdf")))
				{
					// Collects every word on every page of the PDF, so the checks hold whichever
					// page a value lands on.
					string[] words = pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text).ToArray();
					Assert.Contains("Côte", words);
					Assert.Contains("42", words);
					Assert.Contains("Germany", words);
				}
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
