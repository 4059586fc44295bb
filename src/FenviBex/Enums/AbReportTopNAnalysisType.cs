/*
 * Top-ten analyses for reports, numbered 0 to 9; customer and vendor groups have three variants
 * each, and the item groups have two, value and quantity.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbReportTopNAnalysisType
    {
        Top10CustomerValue,
        Top10CustomerQty,
        Top10CustomerOS,

        Top10VendorValue,
        Top10VendorQty,
        Top10VendorOS,

        Top10SellingItemsValue,
        Top10SellingItemsQty,

        Top10PurchasingItemsValue,
        Top10PurchasingItemsQty,
    }
}
