/*
 * Declares a four-member data contract enum. The EnumMember attribute on each member makes the
 * serializer write it by name.
 */
using System.Runtime.Serialization;
using SmartAssembly.Attributes;

namespace FenviBex
{
    [DataContract(Name = "CustomHeaderType")]
    [DoNotObfuscateType, DoNotObfuscate]
    public enum CustomHeaderType
    {
        [EnumMember]
        SESSION_TOKEN,
        [EnumMember]
        SUPER_SESSION_TOKEN,
        [EnumMember]
        SUPER_USER,
        [EnumMember]
        SUPER_USER_PASSWORD
    }

}
