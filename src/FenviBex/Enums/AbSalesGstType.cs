/*
 * GST sale types with explicit, gapless values 0 to 11; blank lines split them into groups, and
 * TaxInvoice, as 0, is the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbSalesGSTType
    {
        TaxInvoice = 0,
        ExportBonded = 1,
        ExportNonBonded = 2,
        ECommerceSupply = 3,
        BillOfSupply = 4,
        BranchTransfer = 5,

        IntraGCC = 6,
        Imported_Supply_to_GCC = 7,

        Non_Vat_Sales = 8,

        GH_Standard = 9,
        GH_Flat = 10,
        GH_Exempted = 11
    }
}
