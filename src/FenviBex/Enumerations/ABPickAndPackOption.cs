/*
 * Three explicit options, with NotRequired as zero, so an unset value means not required.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABPickAndPackOption
	{
		NotRequired   = 0,
		PartyBase     = 1,
		Generic       = 2
	}
}
