/*
 * Names payment stages, with Progressive as the zero default, then Advance and Retention1 to
 * Retention3 as 1 to 4.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABPaymentStageOption
	{
		Progressive = 0,
		Advance,
		Retention1,
		Retention2,
		Retention3
	}
}
