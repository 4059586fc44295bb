/*
 * Message kinds with no explicit values apart from the first, so each member is one more than the
 * member before it, starting from SupportTicketBugReported at 0. OTP_LoyalityPointsReedem, the
 * last member, is therefore 36. Inserting a member anywhere other than the end would renumber
 * every member after it, which would change the meaning of any number already stored or sent. New
 * kinds should be appended at the end.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSMSType
	{
		SupportTicketBugReported = 0,
		SupportTicketClosedRoadMap,
		SupportTicketClosedDenied,
		SupportTicketClosedNoResponse,
		SupportTicketClosedResolved,
		SubscribeNewsLetter,
		TrainingFinished,
		TrainingForTheDayComplete,
		MP_RegistrationWithoutBrand,
		MP_RegistrationWithBrand,
		Fentemex_Rating_Excellent_VeryGood,
		Fentemex_Rating_Good,
		Fentemex_Rating_Poor,
		CalveRia_Registration,
		CalveRia_Enquiry,
		Partner_Onboarding,
		Partner_Enrolled,
		Partner_AllocateManager,
		CalveRia_Lead,
		ForgotPasswordOTP,
		Subscribing_CalveRia,
		LeadAssignedToPartner,
		LeadAssignedToAnandSir,
		AccountCommunication_DeadOrNotConnected,
		GeneratePaymentReminder,
		GeneratePaymentReminderWithInitiatePaymentLink,
		CalveRia_UpdateAccountManager_Partner,
		CalveRia_UpdateAccountManager_FieldManager,
		OTP_LoginCalveRia,
		OTP_LoginCRM,
		OTP_SignupConfirmation,
		OTP_SignupConfirmation_HelloSmart,
		OTP_UpdateProfile,
		OTP_UpdateOfflinePayment,
		OTP_ICICI_Payment_Confirmation,
		OTP_CRMChangePassword,
		OTP_LoyalityPointsReedem
	}
}
