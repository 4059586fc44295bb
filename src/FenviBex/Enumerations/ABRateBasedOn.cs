/*
 * Two rate bases, with Item as the zero default and SubItem as 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABRateBasedOn
	{
		Item = 0,
		SubItem
	}
}
