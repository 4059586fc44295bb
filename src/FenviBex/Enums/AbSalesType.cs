/*
 * Sales document types with sparse explicit numbers; none is 0, so default(AbSalesType) matches no
 * member.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbSalesType
    {
        SalesInvoice = 4,
        SalesDebitNote = 6,
        SalesCreditNote = 5,
        SalesReturn = 8,
        POSInvoice = 66,
        JobWorkInwardInvoice = 79,
        InvoiceAgainstJobcard = 83
    }
}
