/*
 * Two-way switch between sales (0) and purchase (1).
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbSalesPurchase
    {
        Sales,
        Purchase
    }
}
