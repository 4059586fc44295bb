/*
 * Serializable id and name pair for a complaint category, with no behaviour.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIComplaintCategory
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;

    }
}
