/*
 * Lists None at zero and four absent-day conditions, numbered 1 to 4 in order.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABPaySuppressHolidayWOffFor
	{
		None = 0,
		AbsentDayBefore,
		AbsentDayAfter,
		AbsentDayBeforeAndAfter,
		AbsentDayBeforeOrAfter
	}
}
