/*
 * Serializable id and name pair for an item specification group, with no behaviour.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIItemSpecificationGroup
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
    }
}
