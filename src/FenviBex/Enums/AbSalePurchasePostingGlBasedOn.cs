/*
 * Whether sale and purchase GL posting follows item (0) or tax (1).
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbSalePurchasePostingGLBasedOn
    {
        Item = 0,
        Tax = 1
    }
}
