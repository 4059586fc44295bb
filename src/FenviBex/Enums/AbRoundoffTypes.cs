/*
 * Rounding directions, explicitly numbered 0 to 3 with None as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbRoundOffTypes
    {
        None = 0,
        Upper = 1,
        Lower = 2,
        Actual = 3
    }
}
