// Stand-in for the unavailable component suite: writes a document's texts as RTF, a tab-separated
// line per row and a page break between pages.
using System.ComponentModel;
using System.IO;
using System.Text;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Export.Rtf
{
	public class RtfExportFilter : TableExportFilter
	{
		public RtfExportFilter(IContainer container)
			: base(container)
		{
		}

		public float Accuracy { get; set; }

		public override ExportFilterFactory GetFactory()
		{
			return new StandardExportFilterFactory(typeof(RtfExportFilter), "RTF", "rtf");
		}

		protected override void ExportDocument(Document document, string fileName)
		{
			StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs20 ");
			bool first = true;
			foreach (Page page in SelectPages(document.Pages))
			{
				if (!first)
					rtf.Append(@"\page ");
				first = false;
				foreach (string[] row in GetRows(page))
					rtf.Append(Escape(string.Join("\t", row)).Replace("\t", @"\tab ")).Append(@"\par ");
			}
			File.WriteAllText(fileName, rtf.Append("}").ToString(), Encoding.ASCII);
		}

		private static string Escape(string text)
		{
			StringBuilder escaped = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '\\' || c == '{' || c == '}')
					escaped.Append('\\').Append(c);
				else if (c > 127)
					escaped.Append(@"\u").Append((int)(short)c).Append('?');
				else
					escaped.Append(c);
			}
			return escaped.ToString();
		}
	}
}
