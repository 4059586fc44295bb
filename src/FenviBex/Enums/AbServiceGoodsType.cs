/*
 * Whether something is a service, goods or both, numbered 0 to 2.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbServiceGoodsType
    {
        Service,
        Goods,
        Both
    }
}
