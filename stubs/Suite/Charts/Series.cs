// Stand-in for the unavailable component suite: a series of values. Named to a data source, it
// takes its values from that source's objects or rows through its Bindings; a SeriesSplitter
// field divides them into parts, ordered by SeriesSortingType, the values by SortingType. With
// SumByArgument, the values that share an argument (in one part) are summed into one. Its
// View is the kind it is drawn as.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Charts.Logic.Formulas;

namespace GarteTo.Charts
{
	public class Series : ChartElement
	{
		private readonly List<SeriesBinding> bindings = new List<SeriesBinding>();
		private readonly List<SeriesValue> values = new List<SeriesValue>();
		private SortingType seriesSortingType;
		private SortingType sortingType;
		private DisplayingInLegendType displayingInLegendType;
		private SeriesView view;

		public string DataSource { get; set; }

		public string SeriesSplitter { get; set; }

		public string LegendExpression { get; set; }

		/// <summary>
		/// The kind the series is drawn as.
		/// </summary>
		public SeriesView View
		{
			get { return view; }
			set { view = value; OnChanged(); }
		}

		public bool SumByArgument { get; set; }

		public List<SeriesBinding> Bindings
		{
			get { return bindings; }
		}

		public List<SeriesValue> Values
		{
			get { return values; }
		}

		public SortingType SeriesSortingType
		{
			get { return seriesSortingType; }
			set { seriesSortingType = value; OnChanged(); }
		}

		public SortingType SortingType
		{
			get { return sortingType; }
			set { sortingType = value; OnChanged(); }
		}

		public DisplayingInLegendType DisplayingInLegendType
		{
			get { return displayingInLegendType; }
			set { displayingInLegendType = value; OnChanged(); }
		}

		/// <summary>
		/// The values in the order they are drawn: by part, then by value, as the sortings say.
		/// </summary>
		public SeriesValue[] Points
		{
			get
			{
				IEnumerable<SeriesValue> points = values;
				if (seriesSortingType != SortingType.None)
					points = Order(points, seriesSortingType, v => v.Series);
				if (sortingType != SortingType.None)
					points = points.GroupBy(v => seriesSortingType == SortingType.None ? null : v.Series)
						.SelectMany(part => Order(part, sortingType, v => v.Value));
				return points.ToArray();
			}
		}

		/// <summary>
		/// The text the legend shows for the series.
		/// </summary>
		public string LegendText
		{
			get { return string.IsNullOrEmpty(LegendExpression) ? Name : Convert.ToString(Formula.Parse(LegendExpression, null).Evaluate(null)); }
		}

		private static IEnumerable<SeriesValue> Order<TKey>(IEnumerable<SeriesValue> points, SortingType sorting, Func<SeriesValue, TKey> key)
		{
			return sorting == SortingType.Ascending ? points.OrderBy(key) : points.OrderByDescending(key);
		}

		/// <summary>
		/// A binding source is read through to the list it stands for, and a data set to its first
		/// table (Mono drops the DataMember of a binding source set over another one).
		/// </summary>
		private static object Unwrap(object data)
		{
			BindingSource source = data as BindingSource;
			if (source != null)
				return Unwrap(string.IsNullOrEmpty(source.DataMember) ? source.DataSource : ListBindingHelper.GetList(Unwrap(source.DataSource), source.DataMember));
			DataSet set = data as DataSet;
			return set != null && set.Tables.Count > 0 ? set.Tables[0] : data;
		}

		/// <summary>
		/// Takes the values from the objects of a list, or the rows of a table.
		/// </summary>
		internal void Bind(object data)
		{
			values.Clear();
			data = Unwrap(data);
			IListSource listSource = data as IListSource;
			if (listSource != null)
				data = listSource.GetList();
			if (data is IEnumerable)
			{
				Formula splitter = string.IsNullOrEmpty(SeriesSplitter) ? null : Formula.Parse(SeriesSplitter, null);
				foreach (object item in (IEnumerable)data)
				{
					SeriesValue value = new SeriesValue();
					foreach (SeriesBinding binding in bindings)
					{
						object field = Formula.Parse(binding.PropertyName, null).Evaluate(item);
						if (binding.SeriesValueName == "Argument")
							value.Argument = field;
						else if (binding.SeriesValueName == "Value" && !(field is DBNull))
							value.Value = Convert.ToDouble(field);
					}
					if (splitter != null)
						value.Series = Convert.ToString(splitter.Evaluate(item));
					SeriesValue same = SumByArgument ? values.Find(v => Equals(v.Argument, value.Argument) && v.Series == value.Series) : null;
					if (same != null)
						same.Value += value.Value;
					else
						values.Add(value);
				}
			}
			OnChanged();
		}
	}
}
