/*
 * Project levels numbered implicitly from Project at 0 to Activity at 3.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABProjectAttribute
	{
		Project = 0,
		WorkOrder,
		Site,
		Activity
	}
}
