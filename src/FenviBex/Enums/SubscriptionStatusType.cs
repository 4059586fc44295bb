/*
 * Invitation states exposed under the data contract name SubscriptionStatusType rather than the
 * type's own name; each EnumMember has no Value, so members serialize by name.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [System.Runtime.Serialization.DataContract(Name = "SubscriptionStatusType")]
    public enum ContactInvitationType { [System.Runtime.Serialization.EnumMember] NONE, [System.Runtime.Serialization.EnumMember] AWAITING, [System.Runtime.Serialization.EnumMember] CONFIRMED, [System.Runtime.Serialization.EnumMember] REJECTED, [System.Runtime.Serialization.EnumMember] INACTIVE }
}
