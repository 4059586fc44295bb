/*
 * Picks between an unadjusted bill (0) and payment (1).
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbUnadjustBillPayment
    {
        Bill,
        Payment
    }
}
