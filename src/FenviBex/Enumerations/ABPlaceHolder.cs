/*
 * Fixed integer codes for placeholder fields in message text, with every value written out
 * explicitly from 0 to 21. The regions only group members in source and do not affect numbering.
 * DocumentNarration takes 20 after the shipping group, so a new placeholder should take 22 or
 * higher rather than reuse a gap.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABPlaceHolder
	{
		Branch				= 0,
		Party 				= 1,
		DocumentNo			= 2,
		DocumentDate		= 3,
		RefNo				= 4,
		RefDate 			= 5,
		CompanyName			= 6,
		DocumentAmount		= 7,
		PartyCode			= 8,
		MobileNo			= 9,
		Email				= 10,
		City				= 11,
		State				= 12,
		PartyBalance		= 13,
		CompanyMobile		= 14,
		BranchPhone			= 15,
		LoyalityPointBalance = 16,

		#region SMSA placeholder

		ShippingNo			= 17,
		ShippingDate		= 18,
		ShippingURL			= 19,

		#endregion

		DocumentNarration	= 20,

		#region delhivery Placeholders
		ShippingCompanyName = 21,
		#endregion
	}
}
