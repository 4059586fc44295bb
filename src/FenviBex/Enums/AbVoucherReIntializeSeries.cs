/*
 * When a voucher series restarts, numbered 0 to 3, with Daily last as 3 after Never.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbVoucherReIntializeSeries
    {
        Monthly,
        Yearly,
        Never,
        Daily
    }
}
