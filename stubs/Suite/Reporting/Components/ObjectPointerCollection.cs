// Stand-in for the unavailable component suite: data source objects by name.
using System.Collections;
using System.Collections.Generic;

namespace GarteTo.Reporting.Components
{
	public class ObjectPointerCollection : IEnumerable<KeyValuePair<string, object>>
	{
		private readonly Dictionary<string, object> objects = new Dictionary<string, object>();

		public ObjectPointerCollection(string[] names, object[] objects)
		{
			for (int i = 0; i < names.Length; i++)
				this.objects[names[i]] = objects[i];
		}

		/// <summary>
		/// The object of that name, or null.
		/// </summary>
		public object this[string name]
		{
			get
			{
				object value;
				objects.TryGetValue(name, out value);
				return value;
			}
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
		{
			return objects.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
