/*
 * Commission rate bases, with Qty as the zero default and Amount at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSalesmanCommissionRateOn
	{
		Qty = 0,
		Amount
	}
}
