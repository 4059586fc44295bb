/*
 * Serializable data contract that pairs a source and a target for a transfer: from_vtype and
 * to_vtype, from_period and to_period strings, and a from_company AbIIDValue that a new instance
 * always holds non-null.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbInterCompanyDocumentTransferInfo
    {
        [DataMember]
        public AbMenuMaster from_vtype;
        [DataMember]
        public AbMenuMaster to_vtype;
        [DataMember]
        public string from_period;
        [DataMember]
        public string to_period;
        [DataMember]
        public AbIIDValue from_company = new AbIIDValue();

        public AbInterCompanyDocumentTransferInfo()
        {
            from_company = new AbIIDValue();
        }
    }
}
