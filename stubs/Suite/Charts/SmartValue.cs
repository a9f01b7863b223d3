// Stand-in for the unavailable component suite: a number with its kind. Written as the number
// for Numeric, as "Kind:number" otherwise.
using System;
using System.Globalization;

namespace GarteTo.Charts
{
	public class SmartValue
	{
		public SmartValue(SmartValueKind kind, double value)
		{
			Kind = kind;
			Value = value;
		}

		public SmartValueKind Kind { get; private set; }

		public double Value { get; private set; }

		public static SmartValue Parse(string text)
		{
			int colon = text.IndexOf(':');
			SmartValueKind kind = colon < 0 ? SmartValueKind.Numeric : (SmartValueKind)Enum.Parse(typeof(SmartValueKind), text.Substring(0, colon));
			return new SmartValue(kind, double.Parse(text.Substring(colon + 1), CultureInfo.InvariantCulture));
		}

		public override string ToString()
		{
			string number = Value.ToString("R", CultureInfo.InvariantCulture);
			return Kind == SmartValueKind.Numeric ? number : Kind + ":" + number;
		}
	}
}
