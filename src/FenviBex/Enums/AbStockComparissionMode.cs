/*
 * Four ways to match stock when comparing, numbered 0 to 3 with SerialBased as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbStockComparissionMode
    {
        SerialBased,
        LineLevelBarcodeBased,
        ItemBased,
        AttributeBarcodeBased
    }
}
