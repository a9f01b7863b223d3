// Stand-in for the unavailable component suite: the binds of one localized object.
using System.Collections;
using System.Collections.Generic;

namespace GarteTo.Framework.Localization
{
	public class LocalizationBindCollection : List<LocalizationBind>
	{
		public LocalizationBindCollection(LocalizationProvider provider, IList binds)
		{
			Provider = provider;
			foreach (LocalizationBind bind in binds)
				Add(bind);
		}

		public LocalizationProvider Provider { get; private set; }
	}
}
