/*
 * Balance sheet stock value sources, with Manual at 0 and NotRequired at 3.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABStockValueInBS
	{
		Manual = 0,
		RealTimeStockValue = 1,
		BasedOnGP_Per  = 2,
		NotRequired = 3,
	}
}
