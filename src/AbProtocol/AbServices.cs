/*
 * Carries one job application as a data contract: the applicant's name, contact details, remark
 * and one attached file, sent either as raw bytes with a file name or as a base64 string.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Ionic.Zip;

namespace FenviBex {
    [DataContract]
    public class ABJobRequest {
        [DataMember]
        public string date;
        [DataMember]
        public string job_title;
        [DataMember]
        public string first_name;
        [DataMember]
        public string last_name;
        [DataMember]
        public string phone;
        [DataMember]
        public string email;
        [DataMember]
        public string remark;
        /// <summary>
        /// Raw file content, named by file_name.
        /// </summary>
        [DataMember]
        public byte[] attachment;
        [DataMember]
        public string file_name;
        [DataMember(IsRequired = false)]
        public string base64string_attachment;
    }

}
