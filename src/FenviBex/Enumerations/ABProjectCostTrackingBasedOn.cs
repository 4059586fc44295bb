/*
 * Three cost-tracking bases, with PurchaseOrder as the zero default and GLBased as 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABProjectCostTrackingBasedOn
	{
		PurchaseOrder = 0,
		MaterialIssueAtSite = 1,
		GLBased = 2
	}
}
