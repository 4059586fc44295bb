/*
 * Task priorities, with Low at 0, Medium at 1 and High at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABTaskPriority
	{
		Low 	= 0,
		Medium 	= 1,
		High 	= 2
	}
}
