/*
 * Data contract that locates a URL record by enterprise, company and user ids, with url_type,
 * status and partner_type held as plain ints.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABUrlInfo
    {
        [DataMember]
        public string enterprise_id;
        [DataMember]
        public string company_id;
        [DataMember]
        public string user_id;
        [DataMember]
        public int url_type;
        [DataMember]
        public int status;
        //IsRequired = false: For Partner backward compatibility
        //IsRequired = true: New Default
        [DataMember(IsRequired = false)]
        public int partner_type;
    }
}
