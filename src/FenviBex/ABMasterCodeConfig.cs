/*
 * Holds a master's code prefix, number and code as a data contract. CopyFrom copies all three
 * fields, and the cleanup and validation hooks change nothing and accept every instance.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABMasterCodeConfig
    {
        [DataMember] public String code_prefix = String.Empty;
        [DataMember]  public int code_no;
        [DataMember] public String code = String.Empty;

        public void CopyFrom(ABMasterCodeConfig source)
        {
            code_prefix = source.code_prefix;
            code_no = source.code_no;
            code = source.code;
        }

        public void SetDefaultValuesAndCleanData()
        {
        }
        public Boolean IsValid()
        {
            return true;
        }

    }
}
