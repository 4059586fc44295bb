/*
 * Voucher number separators numbered 0 to 3; Slash, not None, is 0 and so is the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbVoucherSeperator
    {
        Slash,
        None,
        Hypen,
        Space
    }
}
