/*
 * Which registration status a state cess applies to, numbered 0 to 2.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbStateCessOn
    {
        Register,
        Unregister,
        Both
    }
}
