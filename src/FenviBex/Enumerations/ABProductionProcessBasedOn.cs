/*
 * Two production process bases, with BOMBased as the zero default and Cashew as 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABProductionProcessBasedOn
	{
		BOMBased = 0,
		Cashew = 1
	}
}
