/*
 * Transport charge arrangements, explicitly numbered 0 to 5, with Paid as the default and
 * NotApplicable last.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTransportationCharges
    {
        Paid = 0,
        ToBePaid = 1,
        SelfVehicle = 2,
        PaidByParty = 3,
        ToBePaid_BillToParty = 4,
        NotApplicable = 5
    }
}
