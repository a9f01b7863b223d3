// Stand-in for the unavailable component suite: one language (English) besides the default,
// and every lookup gives the default text it is handed.
using System.Collections.Generic;

namespace GarteTo.Framework.Localization
{
	public class Language
	{
		private static readonly Language defaultLanguage = new Language("Default");
		private static readonly Language english = new Language("English");
		private static Language currentLanguage = defaultLanguage;

		private readonly string name;

		private Language(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public static Language DefaultLanguage
		{
			get { return defaultLanguage; }
		}

		public static Language CurrentLanguage
		{
			get { return currentLanguage; }
			set { currentLanguage = value ?? defaultLanguage; }
		}

		public static IList<Language> Languages
		{
			get { return new Language[] { defaultLanguage, english }; }
		}

		public string GetString(string section, string key, string defaultValue)
		{
			return defaultValue;
		}

		public override string ToString()
		{
			return name;
		}
	}
}
