/*
 * Compares report styles through their EqualsTo result so they can be used as keys in hashed
 * collections.
 */
using System.Collections.Generic;

namespace GarteTo.Reporting.Silverlight.Export
{
  class StyleEqualityComparer: IEqualityComparer<DOM.Style>
  {
    #region IEqualityComparer<Style> Members

    public bool Equals(DOM.Style x, DOM.Style y)
    {
      return x.EqualsTo(y);
    }

    public int GetHashCode(DOM.Style obj)
    {
      // A constant hash puts every style in one bucket, so matching rests entirely on Equals.
      return 0;
    }

    #endregion
  }
}
