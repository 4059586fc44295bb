/*
 * Data contracts for a document file reference keyed by enterprise, company, vid and vno, and for
 * a TDS posting that links a detail line and deductee ids to an AbITDSInfo.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIDocumentURLInfo
    {
        [DataMember]
        public string enterprise_id;
        [DataMember]
        public string company_id;
        [DataMember]
        public string vid;
        [DataMember]
        public string vno;
        [DataMember]
        public string file_name;
    }

    [DataContract]
    public class AbITDSPosting
    {
        [DataMember]
        public string detail_id;
        [DataMember]
        public string deductee_gl_id;
        [DataMember]
        public string deductee_party_id;
        [DataMember]
        public string deductee_emp_id;
        [DataMember]
        public AbITDSInfo tds_info;

        /// <summary>
        /// Creates tds_info so a new posting never holds it null.
        /// </summary>
        public AbITDSPosting()
        {
            tds_info = new AbITDSInfo();
        }
    }
}
