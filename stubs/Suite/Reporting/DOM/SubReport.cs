// Stand-in for the unavailable component suite: shows another template, which the report manager
// resolves by TemplateName, in its place.
namespace GarteTo.Reporting.DOM
{
	public class SubReport : ReportControl
	{
		public string TemplateName { get; set; }
	}
}
