/*
 * Column data types with explicit values that skip 1, 2, 4 and 7 to 10, so a cast from one of
 * those numbers gives an unnamed value. The trailing comma after MultiDetail at 18 is allowed in
 * C#.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABReportGridColumnType
	{
		String 		= 0,
		Numeric 	= 3,
		Date 		= 5,
		Time 		= 6,
		Image 		= 11,
		BaseCurrency = 12,
		DocumentCurrency = 13,
		DateTime	= 14,
		Percentage	= 15,
		Rate		= 16,
		abhyperlink = 17,
		MultiDetail = 18,
	}
}
