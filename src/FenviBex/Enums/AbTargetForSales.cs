/*
 * Whom a sales target is set for, numbered 0 to 3 with Salesman as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTargetForSales
    {
        Salesman,
        Agent,
        Customer,
        PartyCategory
    }
}
