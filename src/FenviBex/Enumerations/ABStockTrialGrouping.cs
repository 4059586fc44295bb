/*
 * Stock trial grouping, with Location as the zero default and Warehouse at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABStockTrialGrouping
	{
		Location  = 0,
		Warehouse = 1
	}
}
