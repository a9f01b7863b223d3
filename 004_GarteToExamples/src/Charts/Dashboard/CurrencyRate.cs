/*
 * Holds one currency rate together with the date it applies to. Both are set by the constructor
 * and can be changed later.
 */
using System;

namespace GarteTo.Examples.Charts.Dashboard
{
	class CurrencyRate
	{
		private double rate;
		private DateTime date;

		public double Rate
		{
			get	{ return rate; }
			set	{ rate = value; }
		}

		public DateTime Date
		{
			get { return date; }
			set { date = value; }
		}

		public CurrencyRate(double rate, DateTime date)
		{
			this.rate = rate;
			this.date = date;
		}
	}
}
