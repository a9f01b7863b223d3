/*
 * Compares two styles only by border, font, text alignment and text fill, using object.Equals on
 * each; a null other style is never equal.
 */
#region

using GarteTo.Reporting.DOM;

#endregion

namespace GarteTo.Reporting.Silverlight.Export
{
	public static class StyleExtensions
	{
		public static bool EqualsTo(this Style thisObj, Style otherObj)
		{
			if (otherObj == null)
				return false;

			if (!Equals(thisObj.Border, otherObj.Border) ||
				!Equals(thisObj.Font, otherObj.Font) ||
				!Equals(thisObj.TextAlign, otherObj.TextAlign) ||
				!Equals(thisObj.TextFill, otherObj.TextFill))
			{
				return false;
			}

			return true;
		}
	}
}
