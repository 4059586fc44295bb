/*
 * Five shipping modes numbered 0 to 4, with ByAir as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbShippingMode
    {
        ByAir,
        BySea,
        Post,
        Road,
        Train
    }
}
