// Stand-in for the unavailable component suite: a scale, holding the labels and sliders placed on
// it.
namespace GarteTo.Instrumentation.Model
{
	public class Scale : Element
	{
	}
}
