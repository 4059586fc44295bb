/*
 * Basis for zero-sales analysis: Location 0, Party 1, Item 2.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbZeroSalesAnalysisBasedOn
    {
        Location,
        Party,
        Item
    }
}
