/*
 * Declares four data contract enums for serialization. Members marked EnumMember are written by
 * name, so renaming one breaks any peer that expects the old name.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Win32;
using SmartAssembly.Attributes;

namespace FenviBex
{
    [DataContract(Name = "DatabaseType")]
    [DoNotObfuscateType, DoNotObfuscate]
    public enum DatabaseType
    {
        [EnumMember]
        Enterprise,
        [EnumMember]
        MainDataDB,
        [EnumMember]
        Support,
        /// <summary>
        /// ABSupport is pinned to 4, while Support is 2 implicitly, leaving 3 unused.
        /// </summary>
        [EnumMember]
        ABSupport = 4
    }

    [DataContract(Name = "DataTypeML")]
    [DoNotObfuscateType, DoNotObfuscate]
    public enum DataTypeML
    {
        [EnumMember]
        Integer,
        [EnumMember]
        Decimal,
        [EnumMember]
        Date,
        [EnumMember]
        Boolean,
        [EnumMember]
        String
    }

    [DataContract(Name = "EntityObjectType")]
    [DoNotObfuscateType, DoNotObfuscate]
    public enum EntityObjectType
    {
        /// <summary>
        /// None is explicitly 0, so an unset value reads as None. User through File follow as 1 to
        /// 4.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        User,
        [EnumMember]
        Template,
        [EnumMember]
        Subscription,
        [EnumMember]
        File
    }

    [DataContract(Name = "ResponseStatusType")]
    [DoNotObfuscateType, DoNotObfuscate]
    public enum ResponseStatusType
    {
        /// <summary>
        /// NONE comes first at 0, so it is the default for an unset field.
        /// </summary>
        [EnumMember]
        NONE,
        [EnumMember]
        AWAITING,
        [EnumMember]
        CONFIRMED,
        [EnumMember]
        REJECTED,
        [EnumMember]
        INACTIVE,
    }
}
