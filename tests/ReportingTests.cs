/*
 * Runs the reporting samples center through its main form and opens samples by selecting their
 * tree nodes. Open sets a language in advance so that no dialog appears; Select finds the node
 * whose SampleTag has the given control type and returns the control hosted for it; Texts and
 * ClickAt let a test read a rendered document and click a viewer or designer at a page point. Most
 * tests read a sample's ReportSlot and check its rendered texts after changing the sample's
 * inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Examples.RSS;
using GarteTo.Framework.Localization;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.Designer;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.View;
using Xunit;
using static Tests.Gui;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace Tests
{
	/// <summary>
	/// The reporting samples center, run through its main form: samples are opened by selecting
	/// their tree nodes, as a user does.
	/// </summary>
	public class ReportingTests
	{
		/// <summary>
		/// Shows the center with a language already chosen, so no dialog opens.
		/// </summary>
		internal static Form1 Open()
		{
			// The second language is set before the form exists, so the start skips the language
			// dialog; the test of the first start expects the same language after its dialog.
			Language.CurrentLanguage = Language.Languages[1];
			Form1 form = new Form1();
			form.Show();
			Gui.Pump();
			return form;
		}

		/// <summary>
		/// Selects the sample of that type and returns its control.
		/// </summary>
		internal static T Select<T>(Form1 form) where T : Control
		{
			TreeView tree = Find<TreeView>(form, "treeView1");
			// Every node is expected to carry a SampleTag, because the cast has no null check;
			// First throws when no node has that control type.
			tree.SelectedNode = Nodes(tree.Nodes).First(n => ((SampleTag)n.Tag).ControlType == typeof(T));
			Gui.Pump();
			// Returns the first control of the host panel, which is the control hosted for the
			// selected sample.
			return (T)Find<Panel>(form, "hostPanel").Controls[0];
		}

		internal static List<string> Texts(Document document)
		{
			return document.Pages.SelectMany(p => p.Controls.OfType<TextBox>()).Select(t => t.Text).ToList();
		}

		/// <summary>
		/// Clicks a page view (a viewer or a designer) just inside that point of its page.
		/// </summary>
		internal static void ClickAt(Control view, GarteTo.Framework.Drawing.Vector point)
		{
			// Scales page units to pixels by 96/300. The point moves 5 units into the page and 10
			// pixels are added on each axis: a point at (1000, 300) becomes (10 + 1005 × 0.32, 10
			// + 305 × 0.32) = (331, 107) after truncation.
			float scale = 96f / 300f;
			MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, (int)(10 + (point.X + 5) * scale), (int)(10 + (point.Y + 5) * scale), 0);
			// The protected OnMouseClick is invoked by reflection, so the view runs its click
			// handling without any real mouse input.
			typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { click });
		}

		[Fact]
		public void CenterStartsOnTheListSampleAfterTheLanguageDialog()
		{
			Gui.Run(() =>
			{
				Language.CurrentLanguage = Language.DefaultLanguage;
				Gui.Answer<SelectLanguageForm>(f => ((Button)f.AcceptButton).PerformClick());
				using (Form1 form = new Form1())
				{
					form.Show();
					Gui.Pump();
					Assert.Equal(Language.Languages[1], Language.CurrentLanguage);
					TreeView tree = Find<TreeView>(form, "treeView1");
					Assert.Equal(6, tree.Nodes.Count);
					// Counts only the nodes whose tag has a control type; the six top-level nodes
					// and any other group nodes are left out.
					Assert.Equal(66, Nodes(tree.Nodes).Count(n => ((SampleTag)n.Tag).ControlType != null));
					Assert.Equal("List", tree.SelectedNode.Text);
					Assert.IsType<ListReportControl>(Find<Panel>(form, "hostPanel").Controls[0]);
					Assert.StartsWith("It is a very simple report", Find<Label>(form, "descriptionLabel").Text);
					Assert.False(Find<Button>(form, "PreviewInWindowButton").Enabled);
				}
			});
		}

		[Fact]
		public void EverySampleWithAReportPreparesAndRendersIt()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					TreeView tree = Find<TreeView>(form, "treeView1");
					int rendered = 0;
					// Nodes are copied into a list before the loop, so the enumeration does not
					// depend on the tree while selections change.
					foreach (TreeNode node in Nodes(tree.Nodes).ToList())
					{
						tree.SelectedNode = node;
						Gui.Pump(10);
						IReportControl sample = ((SampleTag)node.Tag).Control as IReportControl;
						ReportSlot slot = sample == null ? null : sample.GetReportSlot();
						// Samples without a report slot are skipped, and so is the code-built
						// template sample; ten samples remain that must each render more than
						// three texts.
						if (slot == null || sample is BuildTemplateInCodeReportControl)
							continue;
						Assert.True(Texts(slot.Document).Count > 3, node.Text);
						Assert.True(Find<Button>(form, "DesignTemplateButton").Enabled);
						rendered++;
					}
					Assert.Equal(10, rendered);
				}
			});
		}

		[Fact]
		public void LanguageChangeRebuildsTheTreeAndKeepsTheSelection()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					Control before = Select<Master2DetailsReportControl>(form);
					TreeView tree = Find<TreeView>(form, "treeView1");
					TreeNode old = tree.SelectedNode;
					// The answer is registered before LanguageButton is clicked, since the click
					// opens the language dialog.
					Gui.Answer<SelectLanguageForm>(f => ((Button)f.AcceptButton).PerformClick());
					Find<Button>(form, "LanguageButton").PerformClick();
					Gui.Pump();
					Assert.NotSame(old, tree.SelectedNode);
					Assert.Equal("Master- 2 Details", tree.SelectedNode.Text);
					Control after = Find<Panel>(form, "hostPanel").Controls[0];
					Assert.IsType<Master2DetailsReportControl>(after);
					Assert.NotSame(before, after);
				}
			});
		}

		[Fact]
		public void PreviewAndDesignActOnTheSelectedSample()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					ReportSlot slot = ((IReportControl)Select<Using2PagesTemplateControl>(form)).GetReportSlot();
					ReportSlot previewed = null;
					// The preview form is expected to hold a ReportViewer as its first control,
					// whose Source must be the selected sample's slot itself.
					Gui.Answer<PreviewForm>(f => previewed = ((ReportViewer)f.Controls[0]).Source);
					Find<Button>(form, "PreviewInWindowButton").PerformClick();
					Assert.Same(slot, previewed);

					int gridHeight = 0;
					Gui.Answer<TemplateDesignerForm>(f =>
					{
						// Records the height of the split container's second panel, which must
						// fall between 200 and 400 pixels.
						gridHeight = f.Controls.OfType<SplitContainer>().Single().Panel2.Height;
						Page cover = f.Designer.Document.Pages[0];
						((TextBox)cover.Controls[0]).Text = "Our staff";
						// Confirming with OK makes the edited template the slot's template: both
						// the rendered document and the template loaded again show the new cover
						// text.
						f.DialogResult = DialogResult.OK;
					});
					Find<Button>(form, "DesignTemplateButton").PerformClick();
					Assert.InRange(gridHeight, 200, 400);
					Assert.Equal("Our staff", Texts(slot.Document)[0]);
					Assert.Equal("Our staff", ((TextBox)slot.LoadReport().Pages[0].Controls[0]).Text);

					// This session ends without OK, so the edit is dropped and the document keeps
					// the earlier text.
					Gui.Answer<TemplateDesignerForm>(f => ((TextBox)f.Designer.Document.Pages[0].Controls[0]).Text = "Cancelled");
					Find<Button>(form, "DesignTemplateButton").PerformClick();
					Assert.Equal("Our staff", Texts(slot.Document)[0]);
				}
			});
		}

		[Fact]
		public void MasterTwoDetailsShowsEachCountrysEmployeesAndCustomers()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					ReportSlot slot = ((IReportControl)Select<Master2DetailsReportControl>(form)).GetReportSlot();
					List<string> texts = Texts(slot.Document);
					// Countries must appear in the order USA, France, UK, and each country's
					// employees and customers must fall between it and the next country.
					int usa = texts.IndexOf("USA"), france = texts.IndexOf("France"), uk = texts.IndexOf("UK");
					Assert.True(usa < france && france < uk);
					Assert.InRange(texts.IndexOf("Derek Stone"), usa, france);
					Assert.InRange(texts.IndexOf("Aquatic Drama"), texts.IndexOf("Derek Stone"), france);
					Assert.InRange(texts.IndexOf("Kauai Dive Shoppe"), france, uk);
					Assert.InRange(texts.IndexOf("Oscar Hale"), uk, texts.Count);
					// Five phone numbers starting with 555- must appear; the null check guards
					// text boxes that have no text.
					Assert.Equal(5, texts.Count(t => t != null && t.StartsWith("555-")));
				}
			});
		}

		[Fact]
		public void MasterComboSwapsTheMasterTemplate()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					Master1ReportControl sample = Select<Master1ReportControl>(form);
					ReportSlot slot = ((IReportControl)sample).GetReportSlot();
					Assert.Contains("Master template with logo", Texts(slot.Document));
					Assert.Contains("Alfreds Futterkiste", Texts(slot.Document));
					// Choosing another master template re-renders the same slot, so its texts
					// change without fetching the slot again.
					Find<ComboBox>(sample, "masterComboBox").SelectedIndex = 1;
					Assert.Contains("Simple master template", Texts(slot.Document));
					Assert.DoesNotContain("Master template with logo", Texts(slot.Document));
					Find<ComboBox>(sample, "childComboBox").SelectedIndex = 1;
					// The slot is fetched again after the child template changes, and the master
					// choice must survive that change.
					slot = ((IReportControl)sample).GetReportSlot();
					Assert.Contains("Simple master template", Texts(slot.Document));
					Assert.Contains("Davolio", Texts(slot.Document));
				}
			});
		}

		[Fact]
		public void ColumnCheckBoxesReachTheReportAsParameters()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					ColumnsSelectingReportControl sample = Select<ColumnsSelectingReportControl>(form);
					ReportSlot slot = ((IReportControl)sample).GetReportSlot();
					Assert.Contains("030-0074321", Texts(slot.Document));
					// Unchecking the box removes both the phone values and the Phone header, while
					// the other columns stay.
					Find<CheckBox>(sample, "showPhoneCheckBox").Checked = false;
					Assert.DoesNotContain("030-0074321", Texts(slot.Document));
					Assert.DoesNotContain("Phone", Texts(slot.Document));
					Assert.Contains("Maria Anders", Texts(slot.Document));
				}
			});
		}

		[Fact]
		public void ClickingACustomerRendersItsCard()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					LiveReportControl sample = Select<LiveReportControl>(form);
					ReportViewer viewer = Find<ReportViewer>(sample, "reportViewer1");
					// Finds the page control whose hyperlink is that customer's ID; clicking its
					// location must open a preview with only that customer's card.
					ReportControl company = viewer.Source.Document.Pages[0].Controls.First(c => c.Hyperlink == "AROUT");
					List<string> card = null;
					Gui.Answer<PreviewForm>(f => card = Texts(((ReportViewer)f.Controls[0]).Source.Document));
					ClickAt(viewer, company.Location);
					Assert.Contains("Around the Horn", card);
					Assert.Contains("Thomas Hardy", card);
					Assert.DoesNotContain("Alfreds Futterkiste", card);
				}
			});
		}

		[Fact]
		public void WindowsFormsViewerOpensModalAndModeless()
		{
			Gui.Run(() =>
			{
				using (Form1 form = Open())
				{
					WindowsFormViewerReportControl sample = Select<WindowsFormViewerReportControl>(form);
					Find<ComboBox>(sample, "reportComboBox").SelectedIndex = 1;
					PreviewForm modal = null;
					List<string> shown = null;
					Gui.Answer<PreviewForm>(f => { modal = f; shown = Texts(((ReportViewer)f.Controls[0]).Source.Document); });
					Find<Button>(sample, "runViewerButton").PerformClick();
					Assert.Contains("Davolio", shown);
					// A modal preview is disposed by the time the click returns.
					Assert.True(modal.IsDisposed);

					Find<CheckBox>(sample, "ShowDialogCheckBox").Checked = false;
					Find<Button>(sample, "runViewerButton").PerformClick();
					Gui.Pump();
					// In modeless mode the click returns while the preview is still open; exactly
					// one preview must be open, and it is closed so the test leaves no window
					// behind.
					PreviewForm modeless = Application.OpenForms.OfType<PreviewForm>().Single();
					Assert.False(modeless.Modal);
					modeless.Close();
				}
			});
		}

		[Fact]
		public void RenderingErrorStopsTheReportUnlessHandled()
		{
			Gui.Run(() =>
			{
				ReportManager manager = new ReportManager(null);
				InlineReportSlot slot = new InlineReportSlot(null);
				manager.Reports.AddRange(new ReportSlot[] { slot });
				Document template = new Document();
				template.Pages.Add(new Page());
				// The data band names a data source that the manager does not have, which makes
				// rendering fail.
				template.Pages[0].Controls.Add(new DataBand { Name = "dataBand1", DataSource = "Missing" });
				template.Pages[0].Controls.Add(new TextBox { Text = "after" });
				slot.SaveReport(template);
				// With no RenderingError handler the error escapes RenderDocument as an
				// InvalidOperationException.
				Assert.Throws<InvalidOperationException>(() => slot.RenderDocument());
				List<Exception> errors = new List<Exception>();
				// Setting Handled lets rendering continue past the failing band, so the text box
				// after it still renders and the error is recorded exactly once.
				slot.RenderingError += (s, e) => { errors.Add(e.Exception); e.Handled = true; };
				slot.RenderDocument();
				Assert.Contains("Missing", Assert.Single(errors).Message);
				Assert.Equal(new[] { "after" }, Texts(slot.Document));
			});
		}
	}
}
