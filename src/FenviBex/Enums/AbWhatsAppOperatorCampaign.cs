/*
 * Operator campaign messages; sales stages take 1 to 5 and onboarding stages 11 to 16, so no
 * member holds 6 to 10, and None is 0.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbWhatsAppOperatorCampaign
    {
        None = 0,
        SalesAllocateAccountsManager = 1,
        SalesDemoDone = 2,
        SalesNCL = 3,
        SalesNCLAfterDemo = 4,
        SalesDeadLead = 5,
        Onboarding_Welcome = 11,
        Onboarding_Followup = 12,
        Onboarding_Reschedule = 13,
        Onboarding_Finished = 14,
        Onboarding_FirstFeedback = 15,
        Onboarding_ForceClosed = 16
    }
}
