/*
 * Holds one financial point: an argument plus low, high, open and close values, set once by the
 * constructor and exposed through read-only properties.
 */
using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Drawing;
using GarteTo.Charts;
using GarteTo.Charts.Drawing;

namespace GarteTo.Examples.Charts
{
	public class FinancialPoint
	{
        private object argument = 0;
        public object Argument { get { return argument; } }
		
		private double hi;
		public double Hi { get { return hi; } }	
		
		private double lo;
		public double Lo { get { return lo; } }
		
		private double open;
		public double Open { get { return open; } }
		
		private double close;
		public double Close { get { return close; } }	

		/// <summary>
		/// The parameters take lo before hi, the reverse of the field order, so callers pass the
		/// low value first.
		/// </summary>
		public FinancialPoint( object argument, double lo, double hi, double open, double close )
		{
			this.argument = argument;
			this.lo = lo;
			this.hi = hi;
			this.open = open;
			this.close = close;		
		}
	}
}
