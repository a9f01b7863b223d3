// Stand-in for the unavailable component suite: an element showing one picture of a set.
namespace GarteTo.Instrumentation.Model
{
	public class PictureSet : Element
	{
		private int imageIndex;

		public int ImageIndex
		{
			get { return imageIndex; }
			set
			{
				imageIndex = value;
				Repaint();
			}
		}

		public override string ToString()
		{
			return base.ToString() + ": picture " + imageIndex;
		}
	}
}
