/*
 * Two registration modes, with Online at 0 and Offline at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABRegisterFor
	{
		Online = 0,
		Offline
	}
}
