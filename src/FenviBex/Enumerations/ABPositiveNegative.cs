/*
 * Two explicit signs, with Positive as the zero default and Negative as 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABPositiveNegative
	{
		Positive = 0,
		Negative = 1
	}
}
