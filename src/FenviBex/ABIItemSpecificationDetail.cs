/*
 * Pairs a specification_id with a mapping reference for one item specification; the constructor
 * creates mapping, so it starts non-null.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIItemSpecificationDetail
    {

        [DataMember]
        public string specification_id;

        [DataMember]
        public AbIIDValue mapping;

        public ABIItemSpecificationDetail()
        {
            mapping = new AbIIDValue();
        }
    }
}
