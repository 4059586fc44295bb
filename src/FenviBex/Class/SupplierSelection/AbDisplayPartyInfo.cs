/*
 * Two serializable flags: whether TDS applies, and whether TDS is GST-based.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbDisplayPartyInfo
    {
        [DataMember]
        public bool tds_applicable;
        [DataMember]
        public bool gst_based_tds;
    }

}
