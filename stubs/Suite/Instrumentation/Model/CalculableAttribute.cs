// Stand-in for the unavailable component suite: marks the element properties an expression may
// compute; a property without it is not calculable.
using System;

namespace GarteTo.Instrumentation.Model
{
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class CalculableAttribute : Attribute
	{
		public static readonly CalculableAttribute Yes = new CalculableAttribute(true);
		public static readonly CalculableAttribute No = new CalculableAttribute(false);
		public static readonly CalculableAttribute Default = No;

		public CalculableAttribute(bool calculable)
		{
			Calculable = calculable;
		}

		public bool Calculable { get; private set; }

		public override bool Equals(object obj)
		{
			CalculableAttribute other = obj as CalculableAttribute;
			return other != null && other.Calculable == Calculable;
		}

		public override int GetHashCode()
		{
			return Calculable.GetHashCode();
		}

		public override bool IsDefaultAttribute()
		{
			return !Calculable;
		}
	}
}
