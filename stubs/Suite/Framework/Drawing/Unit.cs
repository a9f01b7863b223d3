// Stand-in for the unavailable component suite: a length unit, given by how many make an inch.
namespace GarteTo.Framework.Drawing
{
	public class Unit
	{
		/// <summary>
		/// The document model's unit, 1/300 inch.
		/// </summary>
		public static readonly Unit InternalUnit = new Unit(300);
		public static readonly Unit Pixel = new Unit(96);
		public static readonly Unit Point = new Unit(72);
		public static readonly Unit Centimeter = new Unit(2.54);

		private readonly double perInch;

		private Unit(double perInch)
		{
			this.perInch = perInch;
		}

		public static double Convert(double value, Unit from, Unit to)
		{
			return value * to.perInch / from.perInch;
		}
	}
}
