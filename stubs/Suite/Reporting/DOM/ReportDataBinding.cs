// Stand-in for the unavailable component suite: sets a control's property from an expression
// when the report is rendered.
namespace GarteTo.Reporting.DOM
{
	public class ReportDataBinding
	{
		public ReportDataBinding()
		{
		}

		public ReportDataBinding(string propertyName, string expression)
		{
			PropertyName = propertyName;
			Expression = expression;
		}

		public string PropertyName { get; set; }
		public string Expression { get; set; }
	}
}
