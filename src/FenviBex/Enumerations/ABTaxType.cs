/*
 * Tax kinds, with GST as the zero default and IGST at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABTaxType
	{
		GST = 0,
		IGST
	}
}
