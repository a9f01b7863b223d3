namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A currency and its rate: how many units of the base currency one unit of it is worth.
	/// </summary>
	public class Currency
	{
		public string Name { get; set; }
		public double Rate { get; set; }
	}
}
