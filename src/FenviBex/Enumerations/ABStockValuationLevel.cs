/*
 * Valuation levels, from LocationWarehouse at 0 to OverAll at 3.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABStockValuationLevel
	{
		LocationWarehouse 	= 0,
		Location 			= 1,
		Warehouse 			= 2,
		OverAll 			= 3
	}
}
