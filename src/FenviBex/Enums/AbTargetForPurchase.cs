/*
 * Whom a purchase target is set for, numbered 0 to 2.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTargetForPurchase
    {
        Agent,
        Vendor,
        PartyCategory
    }
}
