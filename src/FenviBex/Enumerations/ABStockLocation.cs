/*
 * Stock location choices, with InHouse at 0, Jobber at 1 and Both at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABStockLocation
	{
		InHouse = 0,
		Jobber = 1,
		Both		= 2
	}
}
