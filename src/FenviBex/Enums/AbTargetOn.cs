/*
 * What a target is scoped to, numbered 0 to 3 with Overall as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTargetOn
    {
        Overall,
        Item,
        ItemGroup,
        Brand
    }
}
