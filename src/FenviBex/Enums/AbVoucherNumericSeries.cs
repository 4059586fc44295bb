/*
 * The voucher number series is auto (0) or manual (1).
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbVoucherNumericSeries
    {
        Auto,
        Manual
    }
}
