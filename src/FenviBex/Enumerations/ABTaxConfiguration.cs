/*
 * Tax configuration modes, with Inclusive at 0 and DocumentBased at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABTaxConfiguration
	{
		Inclusive 			= 0,
		Exclusive 			= 1,
		DocumentBased		= 2
	}
}
