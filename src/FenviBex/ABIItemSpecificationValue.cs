/*
 * One named value belonging to an item specification; the constructor creates the specification
 * reference, so a new value starts with it non-null.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIItemSpecificationValue
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public AbIIDValue specification;

        public ABIItemSpecificationValue()
        {
            specification = new AbIIDValue();
        }
    }
}
