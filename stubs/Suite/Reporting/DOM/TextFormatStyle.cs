// Stand-in for the unavailable component suite: how a text box writes its value.
namespace GarteTo.Reporting.DOM
{
	public enum TextFormatStyle
	{
		General,
		Number
	}
}
