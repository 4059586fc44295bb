/*
 * Data contract carrying enterprise, company and user ids as strings after an enterprise is
 * created.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIEnterpriseCreateResponse
    {
        [DataMember]
        public string enterprise_id;

        [DataMember]
        public string company_id;

        [DataMember]
        public string user_id;


    }
}
