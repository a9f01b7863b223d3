/*
 * Keeps the rate history of one currency pair as a list of timestamped rates, together with the
 * latest change and the running lowest and highest rates and changes. The three-argument
 * constructor puts the current rate in as the first entry, so EmulateRateChange has a last rate to
 * build on. Each emulated change adds a new rate and widens the extremes. The two Get helpers
 * return spans with a floor of 0.00001, so the spans are never zero.
 */
using System;
using System.Collections.Generic;

namespace GarteTo.Examples.Charts.Dashboard
{
	internal class CurrencyRateList : List<CurrencyRate>
	{
		private string primaryCurrency;
		private double change;
		private double maxRate;
		private double minRate;
		private string secondaryCurrency;
		private double maxChange;
		private double minChange;

		public CurrencyRateList()
		{
			primaryCurrency = "";
			secondaryCurrency = "";
		}

		public CurrencyRateList(string primaryCurrency, string secondaryCurrency, double currentRate)
		{
			this.primaryCurrency = primaryCurrency;
			this.secondaryCurrency = secondaryCurrency;
			maxRate = currentRate;
			minRate = currentRate;
			change = 0;
			CurrencyRate rate = new CurrencyRate(currentRate, DateTime.Now);
			Add(rate);
		}

		public string PrimaryCurrency
		{
			get { return primaryCurrency; }
			set { primaryCurrency = value; }
		}

		public double Change
		{
			get { return change; }
			set { change = value; }
		}

		public double MaxRate
		{
			get { return maxRate; }
			set { maxRate = value; }
		}

		public double MinRate
		{
			get { return minRate; }
			set { minRate = value; }
		}

		public string SecondaryCurrency
		{
			get { return secondaryCurrency; }
			set { secondaryCurrency = value; }
		}

		public double MaxChange
		{
			get { return maxChange; }
			set { maxChange = value; }
		}

		public double MinChange
		{
			get { return minChange; }
			set { minChange = value; }
		}

		public void EmulateRateChange(double change)
		{
			// Needs at least one entry: after the parameterless constructor the list is empty,
			// Count - 1 is -1 and indexing throws.
			CurrencyRate lastRate = this[Count - 1];
			this.change = change;
			// The change extremes start at 0, so the maximum stays at or above 0 and the minimum
			// at or below 0; for example, changes of +0.02 and then -0.01 give a maximum of 0.02
			// and a minimum of -0.01.
			maxChange = Math.Max(maxChange, change);
			minChange = Math.Min(minChange, change);
			CurrencyRate newRate = new CurrencyRate(lastRate.Rate + change, DateTime.Now);
			if (newRate.Rate < minRate)
				minRate = newRate.Rate;
			if (newRate.Rate > maxRate)
				maxRate = newRate.Rate;
			Add(newRate);
		}

		public double GetCurrentRate()
		{
			if (Count > 0)
				return this[Count - 1].Rate;
			return 0;
		}

		/// <summary>
		/// With recorded change extremes of -0.05 and 0.02 this returns 0.05; until some change
		/// other than zero has been recorded it returns 0.00001.
		/// </summary>
		public double GetChangeMaxModule()
		{
			if (minChange == 0 && maxChange == 0)
				return 0.00001;
			return Math.Max(Math.Abs(minChange), Math.Abs(maxChange));
		}

		/// <summary>
		/// For example, with rates between 1.10 and 1.25 this returns 0.15; it returns 0.00001
		/// while every rate is the same.
		/// </summary>
		public double GetChangeIntarval()
		{
			return Math.Max(maxRate - minRate, 0.00001);
		}
	}
}
