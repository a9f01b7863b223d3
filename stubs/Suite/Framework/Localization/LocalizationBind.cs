// Stand-in for the unavailable component suite: which property of an object takes which text.
namespace GarteTo.Framework.Localization
{
	public class LocalizationBind
	{
		public LocalizationBind(string section, string key, string propertyName, string defaultValue)
		{
			Section = section;
			Key = key;
			PropertyName = propertyName;
			DefaultValue = defaultValue;
		}

		public string Section { get; set; }
		public string Key { get; set; }
		public string PropertyName { get; set; }
		public string DefaultValue { get; set; }
	}
}
