/*
 * Lists the statuses a telecaller action can hold, as integers zero to four.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABTelecallerActionStatus
	{
		Pending = 0,
		InProgress = 1,
		Scheduled = 2,
		Scrap = 3,
		Converted = 4
	}
}
