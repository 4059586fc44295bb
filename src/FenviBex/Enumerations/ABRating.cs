/*
 * Ratings run from 1 to 5, so default(ABRating), which is 0, has no named member.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABRating
	{
		Poor = 1,
		Average = 2,
		Good = 3,
		VeryGood = 4,
		Excellent = 5
	}
}
