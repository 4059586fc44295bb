/*
 * Task states, with Open as the zero default, Completed at 1 and Cancel at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABTaskStatus
	{
		Open = 0,
		Completed = 1,
		Cancel = 2
	}
}
