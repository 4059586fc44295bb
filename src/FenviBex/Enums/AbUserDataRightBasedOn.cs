/*
 * Whether data rights are keyed by user (0) or role (1).
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbUserDataRightBasedOn
    {
        User,
        Role
    }
}
