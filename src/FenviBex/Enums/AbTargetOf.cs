/*
 * The measure a target counts, numbered 0 to 4 from Quantity to Taxable.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTargetOf
    {
        Quantity,
        PackQty,
        GPackQty,
        BillAmount,
        Taxable
    }
}
