// Stand-in for the unavailable component suite: keeps each object's binds and, on Localize,
// writes the current language's text into each bound property.
using System.Collections.Generic;
using System.ComponentModel;

namespace GarteTo.Framework.Localization
{
	public class LocalizationProvider : Component
	{
		private readonly Dictionary<object, LocalizationBindCollection> localizations = new Dictionary<object, LocalizationBindCollection>();

		public LocalizationProvider()
		{
		}

		public LocalizationProvider(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public void SetLocalization(object target, LocalizationBindCollection binds)
		{
			localizations[target] = binds;
		}

		public LocalizationBindCollection GetLocalization(object target)
		{
			LocalizationBindCollection binds;
			return localizations.TryGetValue(target, out binds) ? binds : null;
		}

		public void Localize()
		{
			foreach (KeyValuePair<object, LocalizationBindCollection> pair in localizations)
			{
				foreach (LocalizationBind bind in pair.Value)
				{
					PropertyDescriptor property = TypeDescriptor.GetProperties(pair.Key)[bind.PropertyName];
					if (property != null && !property.IsReadOnly)
						property.SetValue(pair.Key, Language.CurrentLanguage.GetString(bind.Section, bind.Key, bind.DefaultValue));
				}
			}
		}
	}
}
