/*
 * Sales executive levels, with NotRequired as the zero default and ItemLevel at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSalesExecutiveOption
	{
		NotRequired   = 0,
		DocumentLevel = 1,
		ItemLevel     = 2
	}
}
