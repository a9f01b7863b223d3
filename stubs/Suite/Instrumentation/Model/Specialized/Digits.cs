// Stand-in for the unavailable component suite: an element showing a text in digits.
namespace GarteTo.Instrumentation.Model.Specialized
{
	public class Digits : Element
	{
		private string text;

		public string Text
		{
			get { return text; }
			set
			{
				text = value;
				Repaint();
			}
		}

		public override string ToString()
		{
			return base.ToString() + ": " + text;
		}
	}
}
