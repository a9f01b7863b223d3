// Stand-in for the unavailable component suite: the chart model, the root of its element tree.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Charts
{
	public class Chart : ChartElement
	{
		private Bevel bevel;
		internal IList<ChartDataSource> DataSources;

		public Chart()
		{
			Bevel = new Bevel();
		}

		/// <summary>
		/// Raised when an element of the chart changes.
		/// </summary>
		public event EventHandler Changed;

		[Category("Appearance")]
		public Bevel Bevel
		{
			get { return bevel; }
			set
			{
				bevel = value;
				if (bevel != null)
					bevel.Owner = this;
				OnChanged();
			}
		}

		/// <summary>
		/// The chart element types a designer's tool bar offers.
		/// </summary>
		public static Type[] GetCategoryTypes()
		{
			return new Type[] { typeof(Chart) };
		}

		/// <summary>
		/// Every element below the chart, depth first.
		/// </summary>
		public IEnumerable<Element> GetAllElements()
		{
			Stack<Element> stack = new Stack<Element>();
			stack.Push(this);
			while (stack.Count > 0)
			{
				Element element = stack.Pop();
				if (element != this)
					yield return element;
				for (int i = element.Elements.Count - 1; i >= 0; i--)
					stack.Push(element.Elements[i]);
			}
		}

		/// <summary>
		/// Each series named to a data source takes its values again from that source.
		/// </summary>
		public void ResetDataSources()
		{
			foreach (Element element in GetAllElements())
			{
				Series series = element as Series;
				if (series == null || string.IsNullOrEmpty(series.DataSource) || DataSources == null)
					continue;
				foreach (ChartDataSource source in DataSources)
					if (source.DataSourceName == series.DataSource)
						series.Bind(source.DataSource);
			}
			RaiseChanged();
		}

		internal void Attach()
		{
			Owner = this;
			bevel.Owner = this;
			foreach (Element element in GetAllElements())
			{
				ChartElement chartElement = element as ChartElement;
				if (chartElement != null)
					chartElement.Owner = this;
			}
		}

		internal void RaiseChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}
}
