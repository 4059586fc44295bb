/*
 * Item specification type with id, name, an input_type and a parent reference; the constructor
 * creates parent, so a new instance does not start with it null.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIItemSpecificationType
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;

        [DataMember]
        public AbIIDValue parent;
        [DataMember]
        public ABSpecificationInputType input_type;

        public ABIItemSpecificationType()
        {
            parent = new AbIIDValue();
        }
    }
}
