/*
 * Tax timing, with BeforeTax at 0 and AfterTax at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABTaxBehaviourType
	{
		BeforeTax 		= 0,
		AfterTax 		= 1
	}
}
