/*
 * Declares an enum with explicit numbers that leave gaps. The values 2, 3, 11, 12, 16 and 17 are
 * unassigned, so casting any of them yields a value that matches no member.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
    [DoNotObfuscateType, DoNotObfuscate]
    public enum mailtypes {
        /// <summary>
        /// none is 0, the enum's default value.
        /// </summary>
        none = 0,

        ui_document_mail = 1,

        ui_generic_mail = 4,

        ab_forgot_password = 5,
        ab_reg_confirmation = 6,
        ab_exam_certificate = 7,
        ab_reg_thanksmail = 8,
        ab_user_creation_confirmation = 9,
        ab_subscription_purchase = 10,
        ab_NewPartnerEnquiry = 13,
        ab_NewWebEnquiry = 14,
        ab_NewWebFeedBack = 15,
        ab_NewGuestRegistration = 18,
        ab_CustomerConnectToCVSS = 19,


        contact_management = 20,

        SendReport = 21,
        SendBackupRequest = 22
    }
}
