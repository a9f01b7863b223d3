// Stand-in for the unavailable component suite: the report designer's page view. It paints the
// template's page PageNumber plainly, selects the control clicked, and tells its panels when the
// document, the data sources or the selection change.
using System;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.View;

namespace GarteTo.Reporting.Designer
{
	public class ReportDesigner : UserControl
	{
		private const int Gap = 10;
		private Document document;
		private ObjectPointerCollection dataSourceManager;
		private object selectedObject;

		public ReportDesigner()
		{
			AutoScroll = true;
			BackColor = Color.DarkGray;
			DoubleBuffered = true;
		}

		public event EventHandler DocumentChanged;
		public event EventHandler SelectionChanged;

		public Document Document
		{
			get { return document; }
			set
			{
				document = value;
				selectedObject = value;
				OnDocumentChanged();
			}
		}

		public int PageNumber { get; set; }

		public ObjectPointerCollection DataSourceManager
		{
			get { return dataSourceManager; }
			set
			{
				dataSourceManager = value;
				OnDocumentChanged();
			}
		}

		/// <summary>
		/// The slot the template is saved into.
		/// </summary>
		public ReportSlot Slot { get; private set; }

		public object SelectedObject
		{
			get { return selectedObject; }
			set
			{
				selectedObject = value;
				if (SelectionChanged != null)
					SelectionChanged(this, EventArgs.Empty);
				Invalidate();
			}
		}

		public void AttachDocument(ReportSlot slot, Document document)
		{
			Slot = slot;
			Document = document;
		}

		/// <summary>
		/// Tells the panels the document has changed and repaints it.
		/// </summary>
		public void OnDocumentChanged()
		{
			Page page = CurrentPage;
			AutoScrollMinSize = page == null ? Size.Empty : new Size((int)(page.Size.Width * Scale()) + 2 * Gap, (int)(page.Size.Height * Scale()) + 2 * Gap);
			if (DocumentChanged != null)
				DocumentChanged(this, EventArgs.Empty);
			Invalidate();
		}

		public Page CurrentPage
		{
			get { return document == null || PageNumber >= document.Pages.Count ? null : document.Pages[PageNumber]; }
		}

		private static float Scale()
		{
			return (float)Unit.Convert(1, Unit.InternalUnit, Unit.Pixel);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (CurrentPage == null)
				return;
			e.Graphics.TranslateTransform(Gap + AutoScrollPosition.X, Gap + AutoScrollPosition.Y);
			PagePainter.Paint(e.Graphics, CurrentPage, Scale());
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (CurrentPage == null)
				return;
			Vector point = new Vector((e.X - Gap - AutoScrollPosition.X) / Scale(), (e.Y - Gap - AutoScrollPosition.Y) / Scale());
			SelectedObject = (object)PagePainter.HitTest(CurrentPage.Controls, point) ?? CurrentPage;
		}
	}
}
