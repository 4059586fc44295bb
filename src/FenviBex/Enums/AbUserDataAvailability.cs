/*
 * Data availability scopes for a user: All 0, Self 1, Hierarchy 2.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbUserDataAvailability
    {
        All,
        Self,
        Hierarchy
    }
}
