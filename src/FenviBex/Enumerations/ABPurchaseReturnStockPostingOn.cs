/*
 * Stock posting points for purchase returns, with PurchaseReturn at 0 and OnFirstDocument at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABPurchaseReturnStockPostingOn
	{
		PurchaseReturn = 0,
		Challan,
		OnFirstDocument
	}
}
