/*
 * Campaign message parameters explicitly numbered 0 to 8 with no gaps; None, as 0, is the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbWABA_Campaign_Param
    {
        None = 0,
        Company = 1,
        Location = 2,
        Category = 3,
        VoucherNumber = 4,
        VoucherDate = 5,
        Party = 6,
        CashBankLedger = 7,
        VoucherNarration = 8
    }
}
