// Stand-in for the unavailable component suite: the base of a fact's aggregate function. The
// cube hands it the fact's values of each cell when it is recalculated.
using System.Collections.Generic;

namespace GarteTo.Olap
{
	public abstract class AggregateFunction
	{
		public abstract double Calculate(IList<double> values);
	}
}
