/*
 * Tour expense categories, explicitly numbered 0 to 3 with Food as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTourExpenseCategory
    {
        Food = 0,
        Travel = 1,
        Hotel = 2,
        Misc = 3
    }
}
