/*
 * Commission amount bases, with Taxable as the zero default and BillAmount at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSalesmanCommissionAmountType
	{
		Taxable = 0,
		BillAmount
	}
}
