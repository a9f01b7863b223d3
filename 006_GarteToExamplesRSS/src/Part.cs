namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A part and its price in the base currency.
	/// </summary>
	public class Part
	{
		public double Price { get; set; }
	}
}
