/*
 * Service names numbered implicitly from Generic at 0 through Custom at 8.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABServiceName
	{
		Generic = 0,
		Configuration,
		Data,
		Enterprise,
		Utility,
		Import,
		Reports,
		InternalCRM,
		Custom
	}
}
