/*
 * Support urgency levels, from Desirable at 0 to WorkStopper at 3.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSupportCategory
	{ 
		Desirable = 0,
		Urgent,
		MostUrgent,
		WorkStopper
	}
}
