/*
 * Widget lookup kinds numbered 1 to 6; none is 0, so default(AbWidgetControlType) matches no
 * member.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbWidgetControlType
    {
        Party = 1, 
        Branch = 2, 
        Ledger = 3, 
        Employee = 4, 
        Item = 5, 
        POSCustomer = 6
    }
}
