/*
 * Subscription statuses marked as a data contract, with Pending as the zero default, then Fail at
 * 1, Cancel at 2 and Pass at 3.
 */
using SmartAssembly.Attributes;
using System.Runtime.Serialization;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	[DataContract(Name = "ABSubscriptionStatus")]
	public enum ABSubscriptionStatus
	{
		[EnumMember]
		Pending = 0,

		[EnumMember]
		Fail,

		[EnumMember]
		Cancel,

		[EnumMember]
		Pass
	}
}
