/*
 * Serializable complaint master entry with id, name and a parent reference; the constructor
 * creates parent, so a newly built entry has a non-null parent.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIComplaintMaster
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;

        [DataMember]
        public AbIIDValue parent;

        public ABIComplaintMaster()
        {
            parent = new AbIIDValue();
        }
    }
}
