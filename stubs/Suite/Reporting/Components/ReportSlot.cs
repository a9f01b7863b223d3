// Stand-in for the unavailable component suite: a report held by a report manager. Rendering
// turns its template into Document (plainly, see ReportRenderer) and raises RenderCompleted.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Reporting.Designer;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Rendering;

namespace GarteTo.Reporting.Components
{
	public abstract class ReportSlot : Component
	{
		public event EventHandler RenderCompleted;
		public event RenderingErrorEventHandler RenderingError;
		public event GetReportParameterEventHandler GetReportParameter;
		public event HyperlinkEventHandler HyperlinkClick;

		/// <summary>
		/// The rendered report, null until the slot renders.
		/// </summary>
		[Browsable(false)]
		public Document Document { get; private set; }

		[Browsable(false)]
		public ReportManager Manager { get; internal set; }

		/// <summary>
		/// A new copy of the template.
		/// </summary>
		public abstract Document LoadReport();

		/// <summary>
		/// Keeps the template as the slot's own.
		/// </summary>
		public abstract void SaveReport(Document template);

		public void Prepare()
		{
			RenderDocument();
		}

		public virtual void RenderDocument()
		{
			Document = new ReportRenderer(this).Render(LoadReport());
			if (RenderCompleted != null)
				RenderCompleted(this, EventArgs.Empty);
		}

		/// <summary>
		/// Opens a plain designer on the template and keeps the edited template on OK.
		/// </summary>
		public virtual void DesignTemplate()
		{
			using (TemplateDesignerForm form = new TemplateDesignerForm(this, LoadReport()))
			{
				if (form.ShowDialog(Manager == null ? null : Manager.OwnerForm) == DialogResult.OK)
					SaveReport(form.Designer.Document);
			}
		}

		/// <summary>
		/// Reports a failure; true when a handler has handled it.
		/// </summary>
		internal bool OnRenderingError(Exception exception)
		{
			RenderingErrorEventArgs args = new RenderingErrorEventArgs(exception);
			if (RenderingError != null)
				RenderingError(this, args);
			return args.Handled;
		}

		internal void OnGetReportParameter(GetReportParameterEventArgs args)
		{
			if (GetReportParameter != null)
				GetReportParameter(this, args);
		}

		internal void OnHyperlinkClick(string hyperlink)
		{
			if (HyperlinkClick != null)
				HyperlinkClick(this, new HyperlinkEventArgs(hyperlink));
		}
	}
}
