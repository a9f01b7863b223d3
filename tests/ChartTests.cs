/*
 * Runs the chart samples center through its MainForm on the one GUI thread that Gui.Run keeps.
 * Each test opens a sample by walking tree node keys, changes the sample's own controls and then
 * checks the chart elements it looks up by name. A modal dialog is answered by a Gui.Answer timer
 * that must be armed before the click that opens it, because PerformClick does not return while
 * the dialog is shown. Tests that write files use a temporary path made unique by a GUID and
 * delete it after Gui.Run has returned. The last test renders a report template directly, without
 * any form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChartSamplesCenter;
using GarteTo.Charts;
using GarteTo.Charts.Design;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Examples.Charts.UsingInRSS;
using GarteTo.Framework.Localization;
using GarteTo.Reporting.Components;
using Xunit;
using static Tests.Gui;

namespace Tests
{
	using Chart = GarteTo.Charts.Chart;

	/// <summary>
	/// Runs the chart samples center and its samples as a user does: the samples are opened from
	/// the center's tree and worked through their own controls.
	/// </summary>
	public class ChartTests
	{
		/// <summary>
		/// Depth first, with each control yielded before its descendants and the root itself left
		/// out. WithSample relies on this order when it takes the first ChartViewer.
		/// </summary>
		private static IEnumerable<T> All<T>(Control root) where T : Control
		{
			foreach (Control child in root.Controls)
			{
				if (child is T)
					yield return (T)child;
				foreach (T inner in All<T>(child))
					yield return inner;
			}
		}

		/// <summary>
		/// Starts the center with the language already chosen, and opens the sample at the path.
		/// </summary>
		private static void WithSample(string path, Action<MainForm, Control, Chart> test)
		{
			// Choosing a language here means no SelectLanguageForm answer is armed.
			// CenterStartsAndListsEverySample instead sets the default language and has to answer
			// that dialog.
			Language.CurrentLanguage = Language.Languages[1];
			using (MainForm form = new MainForm())
			{
				form.Show();
				TreeView tree = All<TreeView>(form).Single();
				TreeNode node = null;
				TreeNodeCollection nodes = tree.Nodes;
				// Each part is a node key looked up by the TreeNodeCollection string indexer, so
				// "ChartTypes/Area/Aqua" walks three levels. A key that is not found gives null,
				// and the next step throws NullReferenceException.
				foreach (string part in path.Split('/'))
				{
					node = nodes[part];
					nodes = node.Nodes;
				}
				// Selecting the node makes the center create the sample; the pump lets it load
				// before the control is read from the node's tag.
				tree.SelectedNode = node;
				Gui.Pump();
				Control sample = ((SampleTag)node.Tag).Control;
				ChartViewer viewer = All<ChartViewer>(sample).First();
				test(form, sample, viewer.Chart);
			}
		}

		private static void Select(ComboBox comboBox, string name)
		{
			// The tests rely on the change event this assignment raises to reach the sample's
			// handler. If no item has the name, FindIndex gives -1, which clears the selection
			// without throwing, so only the assert that follows catches a misspelt name.
			comboBox.SelectedIndex = comboBox.Items.Cast<EnumValue>().ToList().FindIndex(item => item.Name == name);
		}

		/// <summary>
		/// Types the path into the next file dialog and accepts it; then answers the next dialog
		/// with the handler, when one is given.
		/// </summary>
		private static void AnswerFile(string path, Action<Form> next = null)
		{
			// The file name box is found as the first editable control whose exact type is
			// ComboBox, so subclasses are skipped. The follow-up answer is armed only once this
			// dialog has been accepted: Answer<Form> matches any modal form, and if it were armed
			// together with this one it would catch the file dialog as well.
			Gui.Answer<Form>(dialog =>
			{
				All<ComboBox>(dialog).First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				((Button)dialog.AcceptButton).PerformClick();
				if (next != null)
					Gui.Answer(next);
			});
		}

		/// <summary>
		/// Group nodes have a null ControlType and are dropped. The count equals every
		/// BaseUserControl subclass plus one, and none of the subclasses is missing, so exactly one
		/// extra entry is listed, which the Contains check names as the web chart sample. The
		/// default language forces the language dialog, which the handler closes with OK.
		/// </summary>
		[Fact]
		public void CenterStartsAndListsEverySample()
		{
			Gui.Run(() =>
			{
				Language.CurrentLanguage = Language.DefaultLanguage;
				bool asked = false;
				Gui.Answer<SelectLanguageForm>(dialog => { asked = true; dialog.DialogResult = DialogResult.OK; });
				using (MainForm form = new MainForm())
				{
					form.Show();
					Gui.Pump();
					TreeView tree = All<TreeView>(form).Single();
					List<Type> listed = Nodes(tree.Nodes).Select(node => ((SampleTag)node.Tag).ControlType).Where(type => type != null).ToList();
					List<Type> samples = typeof(BaseUserControl).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(BaseUserControl))).ToList();
					Assert.True(asked);
					Assert.Equal(samples.Count + 1, listed.Count);
					Assert.Empty(samples.Except(listed));
					Assert.Contains(typeof(global::Chart.SamplesCenter.WebForm.WebChartSampleControl), listed);
					// 148 of the listed samples sit under the chart type namespaces.
					Assert.Equal(148, listed.Count(type => type.Namespace.StartsWith("GarteTo.Examples.ChartTypes.")));
					Assert.Equal("AxisExample", tree.SelectedNode.Text);
					Assert.IsType<GarteTo.Examples.Charts.ChartsElementsUsing.AxisExample>(((SampleTag)tree.SelectedNode.Tag).Control);
				}
			});
		}

		/// <summary>
		/// The Designer button is looked up on the main form, not in the sample. The answer handler
		/// leaves DialogResult as None, so Gui.Answer closes the designer with Cancel.
		/// </summary>
		[Fact]
		public void ChartTypeSampleShowsItsKindAndOpensItsDesigner()
		{
			Gui.Run(() => WithSample("ChartTypes/Area/Aqua", (form, sample, chart) =>
			{
				Assert.IsType<GarteTo.Examples.ChartTypes.Area.Aqua>(sample);
				List<Series> series = chart.GetAllElements().OfType<Series>().ToList();
				Assert.NotEmpty(series);
				Assert.All(series, s => { Assert.IsType<AreaSeriesView>(s.View); Assert.NotEmpty(s.Values); });
				bool opened = false;
				Gui.Answer<ChartDesignerForm>(designer => opened = true);
				Button designerButton = All<Button>(form).Single(button => button.Text == "Designer");
				Assert.True(designerButton.Enabled);
				designerButton.PerformClick();
				Assert.True(opened);
			}));
		}

		/// <summary>
		/// The Y trackbar first moves where the X axis crosses (40). After both axes are reversed,
		/// X runs ToTop and Y runs ToRight, and the same trackbar then sets the Y axis's cross
		/// value (20).
		/// </summary>
		[Fact]
		public void AxisHandlersChangeTheAxes()
		{
			Gui.Run(() => WithSample("Charts/ChartsElementsUsing/AxisExample", (form, sample, chart) =>
			{
				Axis x = (Axis)chart.GetByName("AxisX"), y = (Axis)chart.GetByName("AxisY");
				Assert.Equal(30, ((Series)chart.GetByName("Series1")).Values.Count);
				Find<TrackBar>(sample, "trackBarY").Value = 40;
				Assert.Equal(40, x.CrossValue.Value);
				Find<CheckBox>(sample, "invertXCheckBox").Checked = true;
				Assert.True(x.Reverse);
				Find<CheckBox>(sample, "reverseAxisCheckBox").Checked = true;
				Assert.Equal(AxisDirection.ToTop, x.Direction);
				Assert.Equal(AxisDirection.ToRight, y.Direction);
				Find<TrackBar>(sample, "trackBarY").Value = 20;
				Assert.Equal(20, y.CrossValue.Value);
			}));
		}

		/// <summary>
		/// Reads the initial docking from both the legend and the combo box before changing it.
		/// Unchecking "show values" switches Series1 from value-and-name to name only, as Series2
		/// showed ValueName beforehand.
		/// </summary>
		[Fact]
		public void LegendShowsItsDockingAndHandlersChangeIt()
		{
			Gui.Run(() => WithSample("Charts/ChartsElementsUsing/Legend", (form, sample, chart) =>
			{
				GarteTo.Charts.Legend legend = (GarteTo.Charts.Legend)chart.GetByName("Legend1");
				ComboBox dockingType = Find<ComboBox>(sample, "dockingTypeComboBox");
				Assert.Equal(DockingType.Triple, legend.DockingType);
				Assert.Equal(DockingStyle.TransparentVariable, legend.DockingStyle);
				Assert.Equal("Triple", ((EnumValue)dockingType.SelectedItem).Name);
				Select(dockingType, "Left");
				Assert.Equal(DockingType.Left, legend.DockingType);
				Find<NumericUpDown>(sample, "columnsCountNumericUpDown").Value = 3;
				Assert.Equal(3, legend.ColumnsCount);
				Assert.Equal(DisplayingInLegendType.ValueName, ((Series)chart.GetByName("Series2")).DisplayingInLegendType);
				Find<CheckBox>(sample, "showValuesCheckBox").Checked = false;
				Assert.Equal(DisplayingInLegendType.NameOnly, ((Series)chart.GetByName("Series1")).DisplayingInLegendType);
			}));
		}

		/// <summary>
		/// Besides the tick values, the test checks the step box's height of 20.
		/// </summary>
		[Fact]
		public void TicksHandlersChangeTheTicks()
		{
			Gui.Run(() => WithSample("Charts/ChartsElementsUsing/TicksExample", (form, sample, chart) =>
			{
				Ticks ticks = (Ticks)chart.GetByName("Ticks1");
				Assert.Equal(20, Find<NumericUpDown>(sample, "stepNumericUpDown").Height);
				Assert.Equal(5, ticks.SubDivisions);
				Assert.Equal(35, ticks.Length);
				Assert.Equal(20, ticks.SubLength);
				Find<NumericUpDown>(sample, "stepNumericUpDown").Value = 10;
				Assert.Equal(10, ticks.Step.Value);
				Assert.Equal(SmartValueKind.Absolute, ticks.Step.Kind);
			}));
		}

		/// <summary>
		/// Each combo box or numeric box sets one title property: docking Bottom, alignment Far,
		/// angle 45.
		/// </summary>
		[Fact]
		public void TitleHandlersChangeTheTitle()
		{
			Gui.Run(() => WithSample("Charts/ChartsElementsUsing/TitleExample", (form, sample, chart) =>
			{
				Title title = (Title)chart.GetByName("Title1");
				Select(Find<ComboBox>(sample, "dockComboBox"), "Bottom");
				Assert.Equal(DockingType.Bottom, title.DockingType);
				Select(Find<ComboBox>(sample, "alignmentComboBox"), "Far");
				Assert.Equal(StringAlignment.Far, title.Alignment);
				Find<NumericUpDown>(sample, "angleNumericUpDown").Value = 45;
				Assert.Equal(45, title.TextAngle);
			}));
		}

		/// <summary>
		/// The point at index 1 has argument 1 and value -5. Without the formula its label is "-5";
		/// with the formula it becomes "1 ; -5", which is argument, " ; ", then value.
		/// </summary>
		[Fact]
		public void ValueLabelsHandlersChangeTheLabels()
		{
			Gui.Run(() => WithSample("Charts/ChartsElementsUsing/ValueLabelsExample", (form, sample, chart) =>
			{
				ValueLabels labels = (ValueLabels)chart.GetByName("ValueLabels1");
				Series series = (Series)chart.GetByName("Series1");
				Select(Find<ComboBox>(sample, "positionComboBox"), "Center");
				Assert.Equal(LabelsPosition.Center, labels.Position);
				Find<NumericUpDown>(sample, "distanceNumericUpDown").Value = 30;
				Assert.Equal(30, labels.Distance);
				Find<NumericUpDown>(sample, "angleNumericUpDown").Value = 90;
				Assert.Equal(90, labels.Angle);
				Assert.Equal("-5", labels.GetText(series.Values[1]));
				Find<CheckBox>(sample, "formulaCheckBox").Checked = true;
				Assert.Equal("1 ; -5", labels.GetText(series.Values[1]));
			}));
		}

		/// <summary>
		/// The answer is armed before the OK click because the sample reports the error in a modal
		/// form. Its caption is the exception type's name, and the previous formula is kept.
		/// </summary>
		[Fact]
		public void BadFormulaReachesTheSamplesMessage()
		{
			Gui.Run(() => WithSample("Charts/ChartsElementsUsing/ValueLabelsExample", (form, sample, chart) =>
			{
				ValueLabels labels = (ValueLabels)chart.GetByName("ValueLabels1");
				Find<CheckBox>(sample, "formulaCheckBox").Checked = true;
				string caption = null;
				Gui.Answer<Form>(message => caption = message.Text);
				Find<TextBox>(sample, "formulaTextBox").Text = "Argument + Value";
				Find<Button>(sample, "formulaOKbutton").PerformClick();
				Assert.Equal(typeof(FormatException).ToString(), caption);
				Assert.Equal("Argument & ' ; ' & Value", labels.Formula);
			}));
		}

		/// <summary>
		/// Edits to the grid's DataTable reach the series with no further call. Values are summed
		/// per argument: after the first row is set to 10, group A reads 15 where it read 9, so
		/// that row held 4 before. Adding row C with 5 adds a third point.
		/// </summary>
		[Fact]
		public void AggregateDataSourceGridEditsReachTheChart()
		{
			Gui.Run(() => WithSample("Charts/DataSources/AggregateDataSource", (form, sample, chart) =>
			{
				Series series = (Series)chart.GetByName("Series1");
				DataTable table = (DataTable)All<DataGrid>(sample).Single().DataSource;
				Assert.Equal(new double[] { 9, 13 }, series.Values.Select(v => v.Value));
				table.Rows[0]["Value"] = 10.0;
				table.Rows.Add("C", 5.0);
				Assert.Equal(new double[] { 15, 13, 5 }, series.Values.Select(v => v.Value));
				Assert.Equal(new[] { "A", "B", "C" }, series.Values.Select(v => v.Argument));
			}));
		}

		/// <summary>
		/// The order is read from Points, not Values. After both selections the arguments come out
		/// as B, A, D, E, C, F.
		/// </summary>
		[Fact]
		public void SortingOrdersTheSeries()
		{
			Gui.Run(() => WithSample("Charts/DataSources/SortingExample", (form, sample, chart) =>
			{
				Series series = (Series)chart.GetByName("Series1");
				Select(Find<ComboBox>(sample, "valuesComboBox"), "Descending");
				Assert.Equal(new double[] { 7, 7, 6, 4, 3, 2 }, series.Points.Select(v => v.Value));
				Select(Find<ComboBox>(sample, "seriesSortComboBox"), "Ascending");
				Assert.Equal(new[] { "B", "A", "D", "E", "C", "F" }, series.Points.Select(v => (string)v.Argument));
			}));
		}

		/// <summary>
		/// The grid's root is reached by climbing from the selected item. Only the items inside
		/// each category are collected, so category rows themselves are not counted.
		/// </summary>
		[Fact]
		public void BevelGridShowsOnlyBevelProperties()
		{
			Gui.Run(() => WithSample("Charts/Features/BevelsExampleControl", (form, sample, chart) =>
			{
				PropertyGrid grid = All<PropertyGrid>(sample).Single();
				GridItem root = grid.SelectedGridItem;
				while (root.Parent != null)
					root = root.Parent;
				List<string> shown = root.GridItems.Cast<GridItem>().SelectMany(category => category.GridItems.Cast<GridItem>()).Select(item => item.Label).ToList();
				Assert.Equal(new[] { "Bevel" }, shown);
				Assert.NotEmpty(chart.GetAllElements().OfType<Series>().SelectMany(series => series.Values));
			}));
		}

		/// <summary>
		/// The file is opened only after Gui.Run has returned, which shows the export finished
		/// inside the click. Image.FromFile keeps the file locked until the image is disposed, so
		/// the using block must end before File.Delete.
		/// </summary>
		[Fact]
		public void ImageExportWritesAFile()
		{
			string path = Path.Combine(Path.GetTempPath(), "chart-" + Guid.NewGuid().ToString("N") + ".png");
			Gui.Run(() => WithSample("Charts/Features/PrintAndExport", (form, sample, chart) =>
			{
				AnswerFile(path);
				All<Button>(sample).Single(button => button.Text == "Export").PerformClick();
			}));
			using (Image image = Image.FromFile(path))
				Assert.True(image.Width > 100);
			File.Delete(path);
		}

		/// <summary>
		/// The title is changed after saving, so reading back "Save and open" shows that Open loads
		/// the stored chart into a new instance rather than keeping the changed one.
		/// </summary>
		[Fact]
		public void SaveThenOpenGivesBackTheChart()
		{
			string path = Path.Combine(Path.GetTempPath(), "chart-" + Guid.NewGuid().ToString("N") + ".xml");
			Gui.Run(() => WithSample("Charts/Features/Serialization", (form, sample, chart) =>
			{
				AnswerFile(path);
				All<Button>(sample).Single(button => button.Text == "Save").PerformClick();
				((Title)chart.GetByName("Title1")).Text = "Changed";
				AnswerFile(path);
				All<Button>(sample).Single(button => button.Text == "Open").PerformClick();
				Chart opened = All<ChartViewer>(sample).Single().Chart;
				Assert.NotSame(chart, opened);
				Assert.Equal("Save and open", ((Title)opened.GetByName("Title1")).Text);
				Assert.Equal(11, ((Series)opened.GetByName("Series1")).Values.Count);
				Assert.Equal("getYear(Date)", ((Series)opened.GetByName("Series1")).Bindings[0].PropertyName);
			}));
			File.Delete(path);
		}

		/// <summary>
		/// Both inputs rewrite the same file. The follow-up handler records the caption of the
		/// message that Open shows, and the viewer must keep both its chart instance and its
		/// stream.
		/// </summary>
		[Fact]
		public void OpeningANonChartFileKeepsTheChart()
		{
			string path = Path.Combine(Path.GetTempPath(), "chart-" + Guid.NewGuid().ToString("N") + ".txt");
			Gui.Run(() => WithSample("Charts/Features/Serialization", (form, sample, chart) =>
			{
				ChartViewer viewer = All<ChartViewer>(sample).Single();
				string stream = viewer.ChartStream;
				// Text that is no XML, and XML whose root is no chart.
				foreach (string text in new[] { "Not a chart", "<foo><bar x=\"1\" /></foo>" })
				{
					File.WriteAllText(path, text);
					string caption = null;
					AnswerFile(path, message => caption = message.Text);
					All<Button>(sample).Single(button => button.Text == "Open").PerformClick();
					Assert.Equal("Open", caption);
					Assert.Same(chart, viewer.Chart);
					Assert.Equal(stream, viewer.ChartStream);
				}
			}));
			File.Delete(path);
		}

		/// <summary>
		/// Runs on the test thread without Gui.Run, since no form is involved. The table is
		/// registered under the name "Sales", which the template from the sample's resources is
		/// expected to use. The expected texts are the title, the three headers, and then each row
		/// in order, with the quantities as text.
		/// </summary>
		[Fact]
		public void ChartAndOlapInRSSTemplateListsTheSalesRows()
		{
			DataTable sales = new DataTable("Sales");
			sales.Columns.Add("CategoryName");
			sales.Columns.Add("ProductName");
			sales.Columns.Add("Quantity", typeof(int));
			sales.Rows.Add("Beverages", "Chai", 12);
			sales.Rows.Add("Condiments", "Aniseed Syrup", 5);
			ReportManager manager = new ReportManager(null) { DataSources = new ObjectPointerCollection(new[] { "Sales" }, new object[] { sales }) };
			InlineReportSlot slot = new InlineReportSlot(null);
			slot.DocumentStream = new ComponentResourceManager(typeof(ChartAndOlapInRSS)).GetString("reportSlot.DocumentStream");
			manager.Reports.Add(slot);
			slot.RenderDocument();
			Assert.Equal(new[] { "Sales", "Category", "Product", "Quantity", "Beverages", "Chai", "12", "Condiments", "Aniseed Syrup", "5" }, ReportingTests.Texts(slot.Document));
		}
	}
}
