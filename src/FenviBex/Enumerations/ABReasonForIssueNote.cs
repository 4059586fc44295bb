/*
 * Reasons for issuing a note, valued 1 to 9, so zero, the type's default, has no named member.
 * ExpiredStock and BreakageDamaged come after Others at 8 and 9.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABReasonForIssueNote
	{
		SalesReturn					= 1,
		PostSaleDiscount			= 2,
		DeficiencyInServices		= 3,
		CorrectionInInvoice			= 4,
		ChangeInPOS					= 5,
		FinalizationOfProvisionalAssessment = 6,
		Others						= 7,
		ExpiredStock				= 8,
		BreakageDamaged				= 9
	}
}
