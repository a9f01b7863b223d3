// Stand-in for the unavailable component suite: renders a template plainly. Each template page
// starts a page of the document; page headers open every page (one in the page's lower half
// closes it, as a footer); a data band prints its headers once (in each column when
// RepeatEveryColumn), then its details and nested data bands once per row of its data source,
// across ColumnsCount columns ColumnsGap apart, a line of rows at a time; other controls keep
// their places. Each placed control is a copy whose data bindings are evaluated (see
// ExpressionEvaluator); a sub-report shows the template its manager resolves. A failure raises
// the slot's RenderingError and stops the rendering unless it is handled.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Rendering
{
	internal class ReportRenderer
	{
		private readonly ReportSlot slot;
		private readonly ExpressionEvaluator evaluator = new ExpressionEvaluator();
		private Document document;
		private Page templatePage;
		private Page page;
		private double cursor;
		private double pageTop;
		private double pageBottom;

		public ReportRenderer(ReportSlot slot)
		{
			this.slot = slot;
		}

		public Document Render(Document template)
		{
			document = new Document { Name = template.Name, ScriptLanguage = template.ScriptLanguage };
			foreach (Parameter parameter in template.Parameters)
				evaluator.Parameters.Add(new Parameter { Name = parameter.Name, Value = parameter.Value });
			slot.OnGetReportParameter(new GetReportParameterEventArgs(template.Name, evaluator.Parameters));
			foreach (Page templatePage in template.Pages)
			{
				this.templatePage = templatePage;
				NewPage();
				foreach (ReportControl control in templatePage.Controls)
				{
					if (control is PageHeader)
						continue;
					Catch(() =>
					{
						if (control is Band)
						{
							cursor = Math.Max(cursor, control.Location.Y);
							RenderBand((Band)control, control.Location.X);
						}
						else
							Place(control, 0, 0);
					});
				}
			}
			return document;
		}

		private void NewPage()
		{
			page = new Page { Name = templatePage.Name, Size = templatePage.Size };
			document.Pages.Add(page);
			evaluator.PageNumber = document.Pages.Count;
			cursor = 0;
			pageBottom = page.Size.Height;
			foreach (PageHeader header in templatePage.Controls.OfType<PageHeader>())
			{
				Place(header, 0, 0);
				if (header.Location.Y > page.Size.Height / 2)
					pageBottom = Math.Min(pageBottom, header.Location.Y);
				else
					cursor = Math.Max(cursor, header.Location.Y + header.Size.Height);
			}
			pageTop = cursor;
		}

		private void RenderBand(Band band, double x)
		{
			DataBand dataBand = band as DataBand;
			if (dataBand == null)
			{
				Section(band, x);
				return;
			}
			int columns = Math.Max(1, dataBand.ColumnsCount), column = 0;
			double step = (band.Size.Width + dataBand.ColumnsGap) / columns;
			foreach (Header header in band.Controls.OfType<Header>())
				Section(header, x + header.Location.X, header.RepeatEveryColumn ? columns : 1, step);
			double top = cursor, lineBottom = cursor;
			foreach (DataRow row in Rows(dataBand))
			{
				evaluator.Rows[dataBand.Name ?? ""] = row;
				evaluator.Rows[dataBand.DataSource] = row;
				if (!string.IsNullOrEmpty(dataBand.Filter) && !Convert.ToBoolean(evaluator.Evaluate(dataBand.Filter)))
					continue;
				// Each row starts at the top of its line, in the next column.
				Page linePage = page;
				cursor = top;
				foreach (ReportControl child in band.Controls)
				{
					if (child is Band && !(child is Header))
						RenderBand((Band)child, x + column * step + child.Location.X);
				}
				if (page != linePage)
					top = lineBottom = pageTop;
				lineBottom = Math.Max(lineBottom, cursor);
				if (++column == columns)
				{
					column = 0;
					top = lineBottom;
				}
			}
			cursor = lineBottom;
			evaluator.Rows.Remove(dataBand.Name ?? "");
			evaluator.Rows.Remove(dataBand.DataSource);
		}

		/// <summary>
		/// Prints a band's controls at the cursor, in each of the columns, step apart, on a new
		/// page when they don't fit on this one.
		/// </summary>
		private void Section(Band band, double x, int columns = 1, double step = 0)
		{
			if (cursor + band.Size.Height > pageBottom && page.Controls.Count > 0)
				NewPage();
			for (int column = 0; column < columns; column++)
				foreach (ReportControl control in band.Controls)
					Catch(() => Place(control, x + column * step, cursor));
			cursor += band.Size.Height;
		}

		private IEnumerable<DataRow> Rows(DataBand band)
		{
			string source = band.DataSource ?? "";
			int dot = source.LastIndexOf('.');
			if (dot >= 0)
			{
				DataRow parent;
				if (!evaluator.Rows.TryGetValue(source.Substring(0, dot), out parent))
					throw new InvalidOperationException("No row of '" + source.Substring(0, dot) + "' for the data source '" + source + "'.");
				return parent.GetChildRows(source.Substring(dot + 1));
			}
			object data = slot.Manager == null ? null : slot.Manager.DataSources[source];
			DataTable table = data as DataTable;
			if (table == null)
				throw new InvalidOperationException("The data source '" + source + "' is not found.");
			return table.Rows.Cast<DataRow>().Where(row => row.RowState != DataRowState.Deleted).ToList();
		}

		/// <summary>
		/// Puts a copy of the control, its bindings evaluated, on the page at the offset; a band's
		/// or a sub-report's controls are placed inside it.
		/// </summary>
		private void Place(ReportControl control, double x, double y)
		{
			Vector location = new Vector(x + control.Location.X, y + control.Location.Y);
			Band band = control as Band;
			if (band != null)
			{
				foreach (ReportControl child in band.Controls)
					Place(child, location.X, location.Y);
				return;
			}
			SubReport subReport = control as SubReport;
			if (subReport != null)
			{
				Document template = slot.Manager == null ? null : slot.Manager.OnResolveSubReport(subReport.TemplateName);
				if (template == null)
					throw new InvalidOperationException("The template '" + subReport.TemplateName + "' is not resolved.");
				if (template.Pages.Count > 0)
					foreach (ReportControl child in template.Pages[0].Controls)
						Place(child, location.X, location.Y);
				return;
			}
			ReportControl copy = control.CloneControl();
			foreach (ReportDataBinding binding in control.DataBindings)
				SetProperty(copy, binding.PropertyName, evaluator.Evaluate(binding.Expression));
			if (!copy.Visible)
				return;
			TextBox textBox = copy as TextBox;
			if (textBox != null && textBox.Value != null)
				textBox.Text = textBox.TextFormat == null ? Convert.ToString(textBox.Value) : textBox.TextFormat.Format(textBox.Value);
			copy.Location = location;
			page.Controls.Add(copy);
		}

		private static void SetProperty(ReportControl control, string name, object value)
		{
			PropertyInfo property = control.GetType().GetProperty(name);
			if (property == null)
				throw new InvalidOperationException("The control '" + control.Name + "' has no property '" + name + "'.");
			Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
			if (value != null && !type.IsInstanceOfType(value))
				value = Convert.ChangeType(value, type);
			property.SetValue(control, value, null);
		}

		private void Catch(Action action)
		{
			try
			{
				action();
			}
			catch (Exception exception)
			{
				if (!slot.OnRenderingError(exception))
					throw;
			}
		}
	}
}
