/*
 * How often a target repeats, numbered 0 to 3, with FixPeriod last.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTargetPeriodicity
    {
        Monthly,
        Quarterly,
        Yearly,
        FixPeriod
    }
}
