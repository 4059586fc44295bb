/*
 * Usage filters numbered 0 to 3: Active, Inactive and their trial counterparts.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum CRMUsageAnalysisActiveInactiveFilter
    {
        Active,
        Inactive,
        Trial_Active,
        Trial_Inactive
    }
}
