using System.Collections.Generic;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.CustomAggregation
{
	/// <summary>
	/// Custom aggregate function: returns the number of elements having value that is greater
	/// than the specified one (Limit).
	/// </summary>
	public class CustomAggregate : AggregateFunction
	{
		private int limit;

		/// <summary>
		/// Values greater than this one are counted.
		/// </summary>
		public int Limit
		{
			get { return limit; }
			set { limit = value; }
		}

		public override double Calculate(IList<double> values)
		{
			int count = 0;
			foreach (double value in values)
				if (value > limit)
					count++;
			return count;
		}
	}
}
