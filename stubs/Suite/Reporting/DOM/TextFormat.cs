// Stand-in for the unavailable component suite: writes a value as text in its style.
using System;

namespace GarteTo.Reporting.DOM
{
	public class TextFormat
	{
		public TextFormatStyle FormatStyle { get; set; }

		public string Format(object value)
		{
			if (FormatStyle == TextFormatStyle.Number && value is IFormattable)
				return ((IFormattable)value).ToString("N2", null);
			return Convert.ToString(value);
		}
	}
}
