/*
 * Serial generation modes, with Manual as the zero default and Auto at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSerialGenerationBasedOn
	{
		Manual = 0,
		Auto
	}
}
