/*
 * Automatic mailer kinds numbered 1 to 14 without gaps; none is 0, so default(AutoMailerType)
 * matches no member, and the subscription and AMC expiry mailers each come in three suffixed
 * variants.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AutoMailerType
    {
        NewAccManagerAssigned = 1,
        NewAccVideoLink = 2,
        NewAccFeedBack = 3,
        NewAccBuyRem = 4,
        NewAccSpDisc = 5,
        SubscriptionExpiring_20D = 6,
        SubscriptionExpiring_10D = 7,
        SubscriptionExpiring_1D = 8,
        AMCExpiring_20D = 9,
        AMCExpiring_10D = 10,
        AMCExpiring_1D = 11,
        AMCExpiredALL = 12,
        EncourageUserToDownloadMobileApp = 13,
        CheckFentemexsMismatch = 14
    }
}
