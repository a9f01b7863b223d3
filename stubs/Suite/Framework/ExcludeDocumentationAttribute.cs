// Stand-in for the unavailable component suite: marks a member left out of the documentation.
using System;

namespace GarteTo.Framework
{
	[AttributeUsage(AttributeTargets.All)]
	public class ExcludeDocumentationAttribute : Attribute
	{
	}
}
