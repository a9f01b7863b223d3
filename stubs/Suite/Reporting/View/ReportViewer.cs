// Stand-in for the unavailable component suite: the report viewer. It shows its source's rendered
// pages one under the other, whole (ViewMode.WholePage) or at their actual size, repaints when
// the source renders, and on a click raises ViewObjectClick for the control under the mouse and,
// unless handled, the source's HyperlinkClick for a control with a hyperlink.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.View
{
	public class ReportViewer : UserControl
	{
		private const int Gap = 10;
		private readonly Dictionary<string, ReportViewerAction> actions = new Dictionary<string, ReportViewerAction>();
		private ReportSlot source;
		private ViewMode viewMode;

		public ReportViewer()
		{
			AutoScroll = true;
			BackColor = Color.DarkGray;
			DoubleBuffered = true;
			actions["ActualSize"] = new ReportViewerAction(() => ViewMode = ViewMode.Normal);
		}

		public event ReportViewEventHandler ViewObjectClick;

		public ReportSlot Source
		{
			get { return source; }
			set
			{
				if (source != null)
					source.RenderCompleted -= Source_RenderCompleted;
				source = value;
				if (source != null)
					source.RenderCompleted += Source_RenderCompleted;
				UpdateView();
			}
		}

		public ViewMode ViewMode
		{
			get { return viewMode; }
			set
			{
				viewMode = value;
				UpdateView();
			}
		}

		public int PageIndex { get; set; }

		public string StringRegKey { get; set; }

		public Dictionary<string, ReportViewerAction> Actions
		{
			get { return actions; }
		}

		private Document Document
		{
			get { return source == null ? null : source.Document; }
		}

		public void RefreshReport()
		{
			if (Source != null)
				Source.RenderDocument();
			UpdateView();
		}

		private void Source_RenderCompleted(object sender, EventArgs e)
		{
			UpdateView();
		}

		private void UpdateView()
		{
			float scale = Scale();
			float height = Gap;
			if (Document != null)
				foreach (Page page in Document.Pages)
					height += (float)page.Size.Height * scale + Gap;
			float width = Document == null || Document.Pages.Count == 0 ? 0 : (float)Document.Pages[0].Size.Width * scale + 2 * Gap;
			AutoScrollMinSize = new Size((int)width, (int)height);
			Invalidate();
		}

		/// <summary>
		/// Pixels per internal unit.
		/// </summary>
		private float Scale()
		{
			float actual = (float)Unit.Convert(1, Unit.InternalUnit, Unit.Pixel);
			if (viewMode != ViewMode.WholePage || Document == null || Document.Pages.Count == 0)
				return actual;
			Vector size = Document.Pages[0].Size;
			return Math.Max(0.01f, Math.Min((ClientSize.Height - 2 * Gap) / (float)size.Height, (ClientSize.Width - 2 * Gap) / (float)size.Width));
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (viewMode == ViewMode.WholePage)
				UpdateView();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Document == null)
				return;
			float scale = Scale();
			float top = Gap + AutoScrollPosition.Y;
			foreach (Page page in Document.Pages)
			{
				e.Graphics.TranslateTransform(Gap + AutoScrollPosition.X, top);
				PagePainter.Paint(e.Graphics, page, scale);
				e.Graphics.ResetTransform();
				top += (float)page.Size.Height * scale + Gap;
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (Document == null)
				return;
			float scale = Scale();
			float top = Gap + AutoScrollPosition.Y;
			foreach (Page page in Document.Pages)
			{
				Vector point = new Vector((e.X - Gap - AutoScrollPosition.X) / scale, (e.Y - top) / scale);
				top += (float)page.Size.Height * scale + Gap;
				if (point.Y < 0 || point.Y > page.Size.Height)
					continue;
				ReportControl control = PagePainter.HitTest(page.Controls, point);
				if (control != null)
					ClickControl(control);
				return;
			}
		}

		private void ClickControl(ReportControl control)
		{
			ReportViewEventArgs args = new ReportViewEventArgs(control);
			if (ViewObjectClick != null)
				ViewObjectClick(this, args);
			if (!args.Handled && !string.IsNullOrEmpty(control.Hyperlink))
				source.OnHyperlinkClick(control.Hyperlink);
		}
	}
}
