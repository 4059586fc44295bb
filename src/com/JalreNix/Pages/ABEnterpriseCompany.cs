/*
 * Data contract linking a company id to its parent company id, both held as strings.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIEnterpriseCompany
    {
        [DataMember]
        public string company_id;

        [DataMember]
        public string parent_company_id;
    }
}
