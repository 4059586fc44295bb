/*
 * Specification input kinds, with Description as the zero default and MasterBased at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSpecificationInputType
	{
		Description = 0,
		MasterBased
	}
}
