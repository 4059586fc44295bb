/*
 * Carries one CRM contact for data contract serialization: title and name, a code configuration
 * and contact type, residential and office address, phone and email, a mailing address preference,
 * dob, anniversary, whatsapp_no and spouse fields as plain strings, an image link, a master type
 * and an inactive flag.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbCRM_Contact
    {
        [DataMember]
        public string id;
        [DataMember]
        public string title;
        [DataMember]
        public string name;
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public ABCRM_ContactType contact_type;
        [DataMember]
        public string res_address;
        [DataMember]
        public string res_phone;
        [DataMember]
        public string res_email;
        [DataMember]
        public string off_address;
        [DataMember]
        public string off_phone;
        [DataMember]
        public string off_email;
        [DataMember]
        public ABCRM_MailingPreference mailing_address_preference;
        [DataMember]
        public string dob;
        [DataMember]
        public string anniversary;
        [DataMember]
        public string whatsapp_no;
        [DataMember]
        public string spouse_name;
        [DataMember]
        public string spouse_dob;
        [DataMember]
        public string image_link;
        [DataMember]
        public AbMenuMaster master_type;
        /// <summary>
        /// Marked optional, so incoming data without this member still deserializes and leaves
        /// inactive at false.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool inactive;

        /// <summary>
        /// Gives code_config an empty configuration for contacts built in code; deserialized
        /// contacts skip this constructor, so code_config is whatever the data supplied.
        /// </summary>
        public AbCRM_Contact()
        {
            code_config = new ABMasterCodeConfig();
        }
    }
}
