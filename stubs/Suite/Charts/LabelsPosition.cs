// Stand-in for the unavailable component suite: where value labels stand beside their points.
namespace GarteTo.Charts
{
	public enum LabelsPosition
	{
		Default,
		Center,
		Bottom
	}
}
