/*
 * Summary functions for aggregated values, numbered 0 to 5 with Average as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbSummaryType
    {
        Average,
        Sum,
        Max,
        Min,
        Count,
        RunningBalanceValue
    }
}
