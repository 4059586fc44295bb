/*
 * Tax registration states numbered 0 to 2, with Register as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbVATGSTStatus
    {
        Register,
        Unregister,
        CompositeScheme
    }
}
