/*
 * Valuation methods, with FIFO as the zero default and WeightedAverageWithValue at 3.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABStockValuationMethod
	{
		FIFO			= 0,
		LIFO			= 1,
		WeightedAverage	= 2,
		WeightedAverageWithValue = 3
	}
}
