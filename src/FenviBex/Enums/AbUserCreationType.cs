/*
 * User creation templates numbered 0 to 2, with Administrator as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbUserCreationType
    {
        Administrator,
        ReportsOnly,
        Custom
    }
}
