/*
 * Subscription product kinds marked as a data contract, with None explicitly at -1 and Trial at 0
 * as the default. The remaining members follow implicitly, for example ERP is 8 and
 * Offline_Multi_User_Multi_Location_WithMobile is 11. Only appending keeps the numbers of existing
 * members unchanged.
 */
using SmartAssembly.Attributes;
using System.Runtime.Serialization;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	[DataContract(Name = "ABSubscriptionProductType")]
	public enum ABSubscriptionProductType
	{
		[EnumMember]
		None = -1,

		[EnumMember]
		Trial = 0,

		[EnumMember]
		CA_CPA,

		[EnumMember]
		Basic,

		[EnumMember]
		Premium,

		[EnumMember]
		Ultima,

		[EnumMember]
		Enterprise,

		[EnumMember]
		Offline_Single_User,

		[EnumMember]
		Offline_Multi_User,

		[EnumMember]
		ERP,

		[EnumMember]
		Offline_Multi_User_Multi_Location,

		[EnumMember]
		Offline_Lite,

		[EnumMember]
		Offline_Multi_User_Multi_Location_WithMobile
	}
}
