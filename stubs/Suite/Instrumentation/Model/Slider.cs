// Stand-in for the unavailable component suite: the current value on a scale.
namespace GarteTo.Instrumentation.Model
{
	public class Slider : Element
	{
		private double value;

		public double Value
		{
			get { return value; }
			set
			{
				this.value = value;
				Repaint();
			}
		}

		public override string ToString()
		{
			return base.ToString() + ": " + value;
		}
	}
}
