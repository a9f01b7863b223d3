// Stand-in for the unavailable component suite: reads the suite's settings from the registry
// and throws when a value is missing.
using System;
using Microsoft.Win32;

namespace GarteTo.Framework.Utilities
{
	public static class RegistryAccessor
	{
		public const string KeyPath = @"Software\GarteTo";

		public static object GetValue(string name)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
			{
				object value = key == null ? null : key.GetValue(name);
				if (value == null)
					throw new InvalidOperationException("The setting " + name + " is missing.");
				return value;
			}
		}
	}
}
