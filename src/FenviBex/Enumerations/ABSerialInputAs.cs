/*
 * Normal is 0 and RangeBased is 2, so the value 1 has no named member.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSerialInputAs
	{
		Normal		= 0,
		RangeBased	= 2
	}
}
