// Stand-in for the unavailable component suite: the chart model (skeleton; the chart work fills it).
using System;

namespace GarteTo.Charts
{
	public class Chart
	{
		/// <summary>
		/// The chart element types a designer's tool bar offers.
		/// </summary>
		public static Type[] GetCategoryTypes()
		{
			return new Type[] { typeof(Chart) };
		}
	}
}
