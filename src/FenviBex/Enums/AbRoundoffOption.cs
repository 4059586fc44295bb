/*
 * Rounding steps numbered 0 to 6; the numbers don't follow step size, as Ten is 2 and Tenth is 3.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbRoundOffOption
    {
        None = 0,
        One = 1,
        Ten = 2,
        Tenth = 3,  //Ten Paisa
        Hundred = 4,
        Hundredth = 5,
        Thousands = 6
    }
}
