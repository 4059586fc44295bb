/*
 * Stock posting points for sales returns, with SalesReturn at 0 and OnFirstDocument at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSalesReturnStockPostingOn
	{
		SalesReturn = 0,
		Challan,
		OnFirstDocument
	}
}
