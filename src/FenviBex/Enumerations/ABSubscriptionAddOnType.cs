/*
 * Subscription add-ons marked as a data contract, numbered implicitly from UserPack_5 at 0 to
 * ModulePayroll at 6. Each member carries EnumMember, so all of them can be serialized by name.
 */
using SmartAssembly.Attributes;
using System.Runtime.Serialization;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	[DataContract(Name = "ABSubscriptionAddOnType")]
	public enum ABSubscriptionAddOnType
	{
		[EnumMember]
		UserPack_5 = 0,

		[EnumMember]
		UserPack_10,

		[EnumMember]
		UserPack_20,

		[EnumMember]
		ModuleProduction,

		[EnumMember]
		ModuleAsset,

		[EnumMember]
		ModulePointOfSale,

		[EnumMember]
		ModulePayroll
	}
}
