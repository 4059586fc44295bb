/*
 * TDS dashboard views; Summary and Detail take 0 and 1 implicitly, and no member is 3.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTDSDashboardType
    {
        Summary,
        Detail,
        IntelliVendor = 2,
        IntelliLedger = 4
    }
}
