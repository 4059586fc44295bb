/*
 * User access scopes numbered 0 to 2, with Both last.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbUserAccessType
    {
        Fentemex,
        MarketPlace,
        Both
    }
}
