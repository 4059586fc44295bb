/*
 * Support action kinds numbered implicitly from Demo at 0 to Others at 4.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSupportActionType
	{
		Demo = 0,
		PartnerCustomerDemo,
		PartnerQuery,
		PartnerCustomerQuery,
		Others
	}
}
