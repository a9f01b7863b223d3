// Stand-in for the unavailable component suite: builds a report template from settings: a page
// header with the title and the page number (or the number in a page header at the page's
// bottom), then for each data section a data band over its data source in ColumnsCount columns
// with a text box per field, bound to the field's column.
using System.Collections.Generic;
using System.Drawing;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Wizards
{
	public class StandardWizard
	{
		private const double Line = 75;
		private const double Margin = 300;

		public PageNumberPosition PageNumberPosition { get; set; }
		public PageNumberAlign PageNumberAlign { get; set; }
		public ScriptLanguage ScriptLanguage { get; set; }
		public string ReportTitle { get; set; }
		public Unit MeasureUnit { get; set; } = Unit.Centimeter;
		public float ColumnsGap { get; set; }
		public int ColumnsCount { get; set; } = 1;
		public List<DataWizardInfo> DataSections { get; } = new List<DataWizardInfo>();

		public Document BuildTemplate()
		{
			Document document = new Document { Name = ReportTitle, IsTemplate = true, ScriptLanguage = ScriptLanguage };
			Page page = new Page { Name = "page1" };
			document.Pages.Add(page);
			double width = page.Size.Width - 2 * Margin;
			bool top = PageNumberPosition == PageNumberPosition.Top;
			PageHeader pageHeader = new PageHeader { Name = "pageHeader1", Location = new Vector(Margin, Margin / 2), Size = new Vector(width, (top ? 3 : 2) * Line) };
			pageHeader.Controls.Add(new TextBox { Name = "titleTextBox", Text = ReportTitle, Size = new Vector(width, 2 * Line), Font = new FontDescriptor { Size = 16, Bold = FontStyleMode.Enable } });
			TextBox pageNumber = new TextBox { Name = "pageNumberTextBox", Location = new Vector(0, top ? 2 * Line : 0), Size = new Vector(width, Line) };
			pageNumber.TextAlign = PageNumberAlign == PageNumberAlign.Left ? ContentAlignment.MiddleLeft : PageNumberAlign == PageNumberAlign.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleRight;
			pageNumber.DataBindings.Add(new ReportDataBinding("Value", "\"Page \"+PageNumber.ToString()"));
			PageHeader numberHeader = top ? pageHeader : new PageHeader { Name = "pageHeader2", Location = new Vector(Margin, page.Size.Height - Margin / 2 - Line), Size = new Vector(width, Line) };
			numberHeader.Controls.Add(pageNumber);
			page.Controls.Add(pageHeader);
			if (!top)
				page.Controls.Add(numberHeader);
			double y = pageHeader.Location.Y + pageHeader.Size.Height + Line;
			double gap = Unit.Convert(ColumnsGap, MeasureUnit, Unit.InternalUnit);
			double columnWidth = (width - gap * (ColumnsCount - 1)) / ColumnsCount;
			foreach (DataWizardInfo section in DataSections)
			{
				DataBand band = new DataBand { Name = "dataBand" + (page.Controls.Count), DataSource = section.DataSource, Location = new Vector(Margin, y), Size = new Vector(width, 0), ColumnsCount = ColumnsCount, ColumnsGap = gap };
				Header header = new Header { Name = band.Name + "Header", Size = new Vector(columnWidth, section.LayoutType == DataLayoutType.Tabular ? Line : 0), RepeatEveryColumn = true };
				Detail detail = new Detail { Name = band.Name + "Detail", Location = new Vector(0, header.Size.Height), Size = new Vector(columnWidth, section.LayoutType == DataLayoutType.Tabular ? Line : Line * section.Fields.Count) };
				double x = 0;
				foreach (FieldWizardInfo field in section.Fields)
				{
					double fieldWidth = Unit.Convert(field.Width, MeasureUnit, Unit.InternalUnit);
					TextBox title = new TextBox { Name = field.DataMember + "Title", Text = field.Title, Font = new FontDescriptor { Bold = FontStyleMode.Enable } };
					TextBox value = new TextBox { Name = field.DataMember + "TextBox" };
					value.DataBindings.Add(new ReportDataBinding("Value", band.Name + "[\"" + field.DataMember + "\"]"));
					if (section.LayoutType == DataLayoutType.Tabular)
					{
						title.Location = new Vector(x, 0);
						value.Location = new Vector(x, 0);
						title.Size = value.Size = new Vector(fieldWidth, Line);
						header.Controls.Add(title);
						x += fieldWidth;
					}
					else
					{
						title.Location = new Vector(0, x);
						value.Location = new Vector(columnWidth / 3, x);
						title.Size = new Vector(columnWidth / 3, Line);
						value.Size = new Vector(fieldWidth, Line);
						detail.Controls.Add(title);
						x += Line;
					}
					detail.Controls.Add(value);
				}
				band.Controls.Add(header);
				band.Controls.Add(detail);
				band.Size = new Vector(width, header.Size.Height + detail.Size.Height);
				page.Controls.Add(band);
				y += band.Size.Height + Line;
			}
			return document;
		}
	}
}
