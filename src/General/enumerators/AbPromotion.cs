/*
 * Declares the promotion enums for the base a discount applies to, the item level it targets and
 * the kind of scheme, each numbered from 0.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPromotionDiscountOn
    {
        ItemValue = 0,
        Taxable = 1
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPromotionItemLevel
    {
        /// <summary>
        /// Item is 0, so item level is the default target; Group is 1 and Category is 2.
        /// </summary>
        Item = 0,
        Group = 1,
        Category = 2
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPromotionType
    {
        /// <summary>
        /// The six schemes take 0 to 5 in declaration order, with DiscountOnItems as the default.
        /// </summary>
        DiscountOnItems = 0,
        ValueBasedDiscount = 1,
        QuantityBasedDiscount = 2,
        OnPurchaseOfXItem_DiscountOnYItem = 3,
        BuyXQtyGetYQtyFree = 4,
        OnXItemYItemFree = 5
    }
}
