/*
 * Stock posting points for sales, with Invoice at 0, PackingList at 1 and OnFirstDocument at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSalesStockPostingOn
	{
		Invoice = 0,
		PackingList,
		OnFirstDocument
	}
}
