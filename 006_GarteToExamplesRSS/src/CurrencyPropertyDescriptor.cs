/*
 * Presents a Part's stored price as a separate editable double property in one currency,
 * converting on every read and write instead of keeping a copy.
 */
using System.ComponentModel;

namespace GarteTo.Examples.RSS
{
public class CurrencyPropertyDescriptor : PropertyDescriptor
{
    Currency currency;

    /// <summary>
    /// The property name is built from the currency name, so each Currency instance yields a
    /// differently named property.
    /// </summary>
    public CurrencyPropertyDescriptor(Currency currency)
        : base("Price in " + currency.Name, null)
    {
        this.currency = currency;
    }

    public override bool CanResetValue(object component)
    {
        return false;
    }

    public override System.Type ComponentType
    {
        get { return typeof(Part); }
    }

    public override object GetValue(object component)
    {
        // The component must be a Part. For example, Price 100 at Rate 2 reads as 50.
        return (component as Part).Price / currency.Rate;
    }

    public override bool IsReadOnly
    {
        get { return false; }
    }

    public override System.Type PropertyType
    {
        get { return typeof(double); }
    }

    public override void ResetValue(object component)
    {
    }

    /// <summary>
    /// This is the inverse of GetValue: writing 50 at Rate 2 stores Price 100. The value must be a
    /// boxed double, or the cast throws.
    /// </summary>
    public override void SetValue(object component, object value)
    {
        (component as Part).Price = (double)value * currency.Rate;
    }

    public override bool ShouldSerializeValue(object component)
    {
        return false;
    }

}
}
