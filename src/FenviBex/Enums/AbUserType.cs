/*
 * User kinds, with User (0) as the default and Guest (1).
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbUserType
    {
        User,
        Guest
    }
}
