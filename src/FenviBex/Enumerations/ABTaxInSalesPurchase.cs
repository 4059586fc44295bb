/*
 * Tax regimes, with NotApplicable as the zero default, GST at 1 and VAT at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABTaxInSalesPurchase
	{
		NotApplicable = 0,
		GST = 1,
		VAT = 2                
	}
}
