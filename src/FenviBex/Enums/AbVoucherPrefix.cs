/*
 * Voucher prefix modes numbered 0 to 2, with NotRequired as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbVoucherPrefix
    {
        NotRequired,
        Auto,
        Manual
    }
}
