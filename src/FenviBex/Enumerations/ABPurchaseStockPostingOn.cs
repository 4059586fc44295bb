/*
 * The comma on its own line does not affect numbering, so GRN is 1 and OnFirstDocument is 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABPurchaseStockPostingOn
	{
		Invoice = 0,
		GRN
		,
		OnFirstDocument
	}
}
