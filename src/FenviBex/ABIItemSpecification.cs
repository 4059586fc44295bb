/*
 * Links one item, by item_id, to a list of ABIItemSpecificationDetail entries, each pairing a
 * specification id with a mapping reference; detail begins as an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIItemSpecification
    {
        [DataMember]
        public string item_id;
        [DataMember]
        public List<ABIItemSpecificationDetail> detail;

        public ABIItemSpecification()
        {
            detail = new List<ABIItemSpecificationDetail>();
        }
    }
}
