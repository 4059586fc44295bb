/*
 * Sub-item setup modes, numbered 0 to 2 with NotApplicable as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbSubItemSetup
    {
        NotApplicable,
        ItemWise,
        CommonForAllItem
    }
}
