/*
 * A serializable contact person for a party, with id, name, phone, email and designation as
 * strings. The empty constructor leaves every field null.
 */
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class AbIPartyContactPersonInfo
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public string phone;
        [DataMember]
        public string email;
        [DataMember]
        public string designation;

        public AbIPartyContactPersonInfo()
        {
        }
    }
}
