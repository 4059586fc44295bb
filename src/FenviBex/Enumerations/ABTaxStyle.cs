/*
 * Tax styles, with Inclusive as the zero default and Exclusive at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABTaxStyle
	{
		Inclusive = 0,
		Exclusive
	}
}
