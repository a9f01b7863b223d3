// Stand-in for the unavailable component suite: data source objects by name.
using System.Collections.Generic;

namespace GarteTo.Reporting.Components
{
	public class ObjectPointerCollection
	{
		private readonly Dictionary<string, object> objects = new Dictionary<string, object>();

		public ObjectPointerCollection(string[] names, object[] objects)
		{
			for (int i = 0; i < names.Length; i++)
				this.objects[names[i]] = objects[i];
		}

		public object this[string name]
		{
			get
			{
				object value;
				objects.TryGetValue(name, out value);
				return value;
			}
		}
	}
}
