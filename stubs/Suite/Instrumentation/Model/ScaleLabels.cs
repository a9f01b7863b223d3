// Stand-in for the unavailable component suite: the labels of a scale.
namespace GarteTo.Instrumentation.Model
{
	public class ScaleLabels : Element
	{
	}
}
