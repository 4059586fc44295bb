/*
 * Action kinds exposed as a data contract named ActionType; each member carries EnumMember with no
 * Value, so it serializes under its own name, and renaming one changes the serialized form.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [System.Runtime.Serialization.DataContract(Name = "ActionType")]
    public enum ActionType { [System.Runtime.Serialization.EnumMember] None, [System.Runtime.Serialization.EnumMember] New, [System.Runtime.Serialization.EnumMember] Delete, [System.Runtime.Serialization.EnumMember] Update, [System.Runtime.Serialization.EnumMember] View, [System.Runtime.Serialization.EnumMember] Execute }
}
