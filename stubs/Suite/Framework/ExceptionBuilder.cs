// Stand-in for the unavailable component suite: builds the suite's argument exceptions.
using System;

namespace GarteTo.Framework
{
	public static class ExceptionBuilder
	{
		/// <summary>
		/// The exception for an argument that may not take the value it was given.
		/// </summary>
		public static ArgumentException ArgumentEqual(string name, object value)
		{
			return new ArgumentException(string.Format("{0} may not be {1}.", name, value), name);
		}
	}
}
