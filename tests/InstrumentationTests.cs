/*
 * Drives the instrumentation samples center on the shared GUI thread. Open shows the main form
 * with a language already set, and Select picks a tree node and returns what the host panel then
 * shows. Raise calls a control's protected event handler by reflection, so keys, clicks and link
 * clicks reach it without real input. Picture turns a control's painting into PNG bytes so that
 * two paints can be compared. Tests that read clock values wait out the end of a minute first and
 * pump the message loop so that the samples' timers tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;
using SamplesCenter;
using SamplesCenter.Common;
using Xunit;
using static Tests.Gui;

namespace Tests
{
	/// <summary>
	/// The instrumentation samples center, run through its main form: samples are opened by
	/// selecting their tree nodes, as a user does.
	/// </summary>
	public class InstrumentationTests
	{
		/// <summary>
		/// Shows the main form with a language already chosen, so no dialog opens.
		/// </summary>
		private static MainForm Open()
		{
			// Setting this before the form is built keeps the language dialog from opening.
			// CenterStartsWithItsSamplesAndShowsTheFirst tests that dialog on its own.
			Language.CurrentLanguage = Language.Languages[1];
			MainForm form = new MainForm();
			form.Show();
			Gui.Pump();
			return form;
		}

		/// <summary>
		/// Selects the first node with the text and returns the control the host panel shows.
		/// </summary>
		private static Control Select(MainForm form, string text)
		{
			TreeView tree = Find<TreeView>(form, "elementsTreeView");
			// Nodes are searched with parents before children, so the first node with that text
			// wins. First throws if there is none.
			tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Text == text);
			Gui.Pump();
			// A group node shows no sample, so this returns whatever the panel held before (see
			// SampleWithoutContentOpensEmptyWithItsDescription).
			return Find<Panel>(form, "hostPanel").Controls[0];
		}

		private static void Raise(Control control, string handler, EventArgs e)
		{
			// The handler is found among non-public instance methods, which include protected ones
			// inherited from the control's base types. Calling it directly needs neither focus nor
			// a visible window. An exception thrown by the handler arrives wrapped in
			// TargetInvocationException.
			control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		/// <summary>
		/// The control as it paints itself, as PNG bytes.
		/// </summary>
		private static byte[] Picture(Control control)
		{
			// A control with zero width or height makes the Bitmap constructor throw. Two pictures
			// compare equal only when their encoded bytes match exactly.
			using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
			using (MemoryStream stream = new MemoryStream())
			{
				control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
				bitmap.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// Waits out the last seconds of a minute, so that the clock times a test compares fall in one.
		/// </summary>
		private static void WaitForAFreshMinute()
		{
			// For example, at 10:03:55 the loop pumps until 10:04:00. This leaves at least ten
			// seconds before the minute changes, enough for the pumps in a test that compares
			// minutes.
			while (DateTime.Now.Second >= 50)
				Gui.Pump(200);
		}

		private static void Click(LinkLabel link)
		{
			// Only the first link of the label is clicked.
			Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
		}

		/// <summary>
		/// The language dialog is closed with its accept button, which leaves the second language
		/// current. 53 nodes carry a sample type, and the circle controls sample is shown first.
		/// </summary>
		[Fact]
		public void CenterStartsWithItsSamplesAndShowsTheFirst()
		{
			Gui.Run(() =>
			{
				Language.CurrentLanguage = Language.DefaultLanguage;
				Gui.Answer<SelectLanguageForm>(f => ((Button)f.AcceptButton).PerformClick());
				using (MainForm form = new MainForm())
				{
					form.Show();
					Gui.Pump();
					Assert.Equal(Language.Languages[1], Language.CurrentLanguage);
					TreeView tree = Find<TreeView>(form, "elementsTreeView");
					Assert.Equal(53, Nodes(tree.Nodes).Count(n => ((SampleTag)n.Tag).ControlType != null));
					Assert.IsType<InstrumentationSamplesCenter.Instruments.CircleControls>(Find<Panel>(form, "hostPanel").Controls[0]);
					Assert.StartsWith("This example demonstrates how to create Dial", Find<Label>(form, "descriptionLabel").Text);
				}
			});
		}

		[Fact]
		public void SiteLinkGoesToTheOpenerWithoutEndingTheCenter()
		{
			Gui.Run(() =>
			{
				using (MainForm form = Open())
				{
					// On Mono, Process.Start with an address throws; the shared opener hands it to xdg-open.
					Click(Find<LinkLabel>(form, "siteLinkLabel"));
					Assert.True(form.Visible);
				}
			});
		}

		/// <summary>
		/// Setting the sliders to -1 ensures the values read afterwards come from the timer. Hours,
		/// minutes and seconds must give a time up to two seconds before now. The hour slider's
		/// fraction must match the minutes: at 10:30 the hour slider holds 10.5 and 30/60 is 0.5,
		/// within 0.001.
		/// </summary>
		[Fact]
		public void ClockTimerSetsTheSlidersFromTheTime()
		{
			Gui.Run(() =>
			{
				using (MainForm form = Open())
				{
					Instrument clock = Find<Widget>(Select(form, "Compass and clock"), "widget9").Instrument;
					Slider[] sliders = new[] { "Slider1", "Slider2", "Slider3" }.Select(n => (Slider)clock.GetByName(n)).ToArray();
					foreach (Slider slider in sliders)
						slider.Value = -1;
					Gui.Pump();
					DateTime shown = DateTime.Today.Add(new TimeSpan((int)sliders[0].Value, (int)sliders[1].Value, (int)sliders[2].Value));
					Assert.InRange((DateTime.Now - shown).TotalSeconds, 0, 2);
					Assert.InRange(sliders[0].Value - Math.Floor(sliders[0].Value), sliders[1].Value / 60 - 0.001, sliders[1].Value / 60 + 0.001);
				}
			});
		}

		/// <summary>
		/// Starting from image 3, the first picture set must be back at 0 after 1.2 seconds, while
		/// the second is at 1. Digits1 of the second widget shows hours and minutes, and Digits2 of
		/// the first shows a number from 00 to 59. The fresh minute keeps the HH:mm comparison from
		/// straddling a minute change.
		/// </summary>
		[Fact]
		public void MiscellaneousTimerStepsThePicturesAndWritesTheDigits()
		{
			Gui.Run(() =>
			{
				WaitForAFreshMinute();
				using (MainForm form = Open())
				{
					Control sample = Select(form, "Miscellaneous");
					Instrument first = Find<Widget>(sample, "widget10").Instrument;
					Instrument second = Find<Widget>(sample, "widget11").Instrument;
					((PictureSet)first.GetByName("PictureSet1")).ImageIndex = 3;
					Gui.Pump(1200);
					Assert.Equal(0, ((PictureSet)first.GetByName("PictureSet1")).ImageIndex);
					Assert.Equal(1, ((PictureSet)second.GetByName("PictureSet1")).ImageIndex);
					Assert.Equal(DateTime.Now.ToString("HH:mm"), ((Digits)second.GetByName("Digits1")).Text);
					Assert.Matches("^[0-5][0-9]$", ((Digits)first.GetByName("Digits2")).Text);

					// After the designer's OK the timer writes the edited copy's digits.
					Gui.Answer<DesignerForm>(f =>
					{
						((Digits)f.Instrument.GetByName("Digits1")).Text = "";
						f.DialogResult = DialogResult.OK;
					});
					// The click blocks until the answer above closes the designer. The widget is
					// looked up again afterwards, so the check reads the instrument it holds after
					// OK.
					Click(Find<LinkLabel>(sample, "linkLabel11"));
					Gui.Pump(1200);
					Assert.Equal(DateTime.Now.ToString("HH:mm"), ((Digits)Find<Widget>(sample, "widget11").Instrument.GetByName("Digits1")).Text);
				}
			});
		}

		/// <summary>
		/// OK puts the edited copy into the widget. The timer then overwrites the 99 on Slider2
		/// with the current minute, which may carry a fraction, hence the range from minute to
		/// minute + 1. On the second run the handler leaves DialogResult as None, so the dialog is
		/// cancelled, the widget keeps the first copy and the second 99 is not applied.
		/// </summary>
		[Fact]
		public void RunDesignerEditsACopyThatOkPutsBack()
		{
			Gui.Run(() =>
			{
				WaitForAFreshMinute();
				using (MainForm form = Open())
				{
					Control sample = Select(form, "Compass and clock");
					Widget widget = Find<Widget>(sample, "widget1");
					Instrument shown = widget.Instrument;
					Instrument edited = null;
					Gui.Answer<DesignerForm>(f =>
					{
						edited = f.Instrument;
						((Slider)edited.GetByName("Slider2")).Value = 99;
						f.DialogResult = DialogResult.OK;
					});
					int minute = DateTime.Now.Minute;
					Click(Find<LinkLabel>(sample, "linkLabel1"));
					Assert.NotSame(shown, edited);
					Assert.NotSame(shown.GetByName("Slider2"), edited.GetByName("Slider2"));
					Assert.Same(edited, widget.Instrument);
					// The clock goes on with the edited copy's hands.
					Assert.InRange(((Slider)widget.Instrument.GetByName("Slider2")).Value, minute, minute + 1);

					Gui.Answer<DesignerForm>(f => ((Slider)f.Instrument.GetByName("Slider2")).Value = 99);
					Click(Find<LinkLabel>(sample, "linkLabel1"));
					Assert.Same(edited, widget.Instrument);
					Assert.InRange(((Slider)widget.Instrument.GetByName("Slider2")).Value, minute, minute + 1);
				}
			});
		}

		/// <summary>
		/// The grid shows the labels but hides the six filtered properties. The new step is typed
		/// in through the grid item's non-public SetValue, whose second argument receives an error
		/// message that becomes the assert's text if the call fails. The widget must then hold step
		/// 25 and paint differently.
		/// </summary>
		[Fact]
		public void ScaleLabelsGridLeavesOutTheFilteredProperties()
		{
			Gui.Run(() =>
			{
				using (MainForm form = Open())
				{
					Control sample = Select(form, "ScaleLabels");
					SpecificPropertyGrid grid = Find<SpecificPropertyGrid>(sample, "propertyGrid1");
					Assert.Equal("ScaleLabels1", ((ScaleLabels)grid.SelectedObject).Name);
					GridItem root = grid.SelectedGridItem;
					while (root.Parent != null)
						root = root.Parent;
					GridItem[] items = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).ToArray();
					string[] shown = items.Select(i => i.Label).ToArray();
					Assert.Contains("Elements", shown);
					Assert.Empty(shown.Intersect(new[] { "Name", "Visible", "Style", "BreakEventsBubbling", "RecalculateAll", "Active" }));

					// Typing a new step into the grid changes the labels the widget holds and paints.
					IndicatorWidget widget = Find<IndicatorWidget>(sample, "indicatorWidget1");
					byte[] before = Picture(widget);
					GridItem step = items.Single(i => i.Label == "Step");
					object[] arguments = { "25", null };
					Assert.True((bool)step.GetType().GetMethod("SetValue", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(step, arguments), (string)arguments[1]);
					Assert.Equal(25, ((ScaleLabels)widget.Instrument.GetByName("ScaleLabels1")).Step);
					Assert.NotEqual(before, Picture(widget));
				}
			});
		}

		/// <summary>
		/// The slider starts at 30. Up adds 10, giving 40; a left click at the centre gives 50,
		/// compared with no decimal places. Six Right keys from 50 would reach 110, but the value
		/// stops at 100, the end of its range.
		/// </summary>
		[Fact]
		public void IndicatorWidgetKeysAndClickMoveItsSliderWithinItsRange()
		{
			Gui.Run(() =>
			{
				using (MainForm form = Open())
				{
					IndicatorWidget widget = Find<IndicatorWidget>(Select(form, "ScaleLabels"), "indicatorWidget2");
					Slider slider = (Slider)widget.Instrument.GetByName("Slider1");
					Assert.Equal(30, slider.Value);
					Raise(widget, "OnKeyDown", new KeyEventArgs(Keys.Up));
					Assert.Equal(40, slider.Value);
					Raise(widget, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, widget.Width / 2, widget.Height / 2, 0));
					Assert.Equal(50, slider.Value, 0);
					for (int i = 0; i < 6; i++)
						Raise(widget, "OnKeyDown", new KeyEventArgs(Keys.Right));
					Assert.Equal(100, slider.Value);
				}
			});
		}

		/// <summary>
		/// The web sample shows its error panel, and clicking the demo link leaves that link
		/// disabled.
		/// </summary>
		[Fact]
		public void WebSampleShowsItsErrorPanelAndDisablesTheDemoLink()
		{
			Gui.Run(() =>
			{
				using (MainForm form = Open())
				{
					Control sample = Select(form, "Web Forms");
					Assert.True(Find<Panel>(sample, "errorPanel").Visible);
					Assert.StartsWith("IIS service error", Find<Label>(sample, "errorLabel").Text);
					LinkLabel demo = Find<LinkLabel>(sample, "runWebDemoLinkLabel");
					Click(demo);
					Assert.False(demo.Enabled);
				}
			});
		}

		/// <summary>
		/// The chart is read from the sample's viewer, and its Series1 holds four values.
		/// </summary>
		[Fact]
		public void ChartModelKitSampleShowsItsStoredChart()
		{
			Gui.Run(() =>
			{
				using (MainForm form = Open())
				{
					Control sample = Select(form, "Chart ModelKit");
					GarteTo.Charts.Chart chart = Find<GarteTo.Charts.Windows.Forms.ChartViewer>(sample, "chartViewer1").Chart;
					Assert.Equal(4, ((GarteTo.Charts.Series)chart.GetByName("Series1")).Values.Count);
				}
			});
		}

		/// <summary>
		/// The Arc sample has no child controls, yet its description is shown. Selecting the
		/// "Elements" group node afterwards returns the same control, since a group has no sample
		/// to show.
		/// </summary>
		[Fact]
		public void SampleWithoutContentOpensEmptyWithItsDescription()
		{
			Gui.Run(() =>
			{
				using (MainForm form = Open())
				{
					Control sample = Select(form, "Arc");
					Assert.IsType<SamplesCenter.Elements.ArcControl>(sample);
					Assert.Empty(sample.Controls);
					Assert.StartsWith("The Arc element", Find<Label>(form, "descriptionLabel").Text);
					// A group node has no sample: the last one stays.
					Assert.Same(sample, Select(form, "Elements"));
				}
			});
		}
	}
}
