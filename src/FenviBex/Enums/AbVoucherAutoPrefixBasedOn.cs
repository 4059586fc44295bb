/*
 * What an automatic voucher prefix is derived from, numbered 0 to 4.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbVoucherAutoPrefixBasedOn
    {
        Location,
        DocumentCategory,
        Counter,
        LocationMapping,
        DocumentCategoryMapping
    }
}
