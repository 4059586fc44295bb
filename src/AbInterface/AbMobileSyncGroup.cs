/*
 * Holds one message template for email, SMS or WhatsApp as a data contract, with its subject,
 * body, attachments and sending options. Every member may be absent on deserialization, because
 * DataMember's IsRequired is false by default; absent members keep their defaults, null for
 * strings and false for flags.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex {
    [DataContract]
    public class AbIEmailSMSTemplate {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public AbMenuMaster vtype;
        [DataMember]
        public ABCommunicationMode mode;
        [DataMember]
        public string subject;
        [DataMember]
        public string message;
        [DataMember(IsRequired = false)]
        public string dlt_approval_id;
        [DataMember]
        public List<AbAttachment> attachments;
        [DataMember(IsRequired = false)]
        public bool is_default;
        [DataMember(IsRequired = false)]
        public ABDocumentEvent send_on;             // Document Event
        [DataMember(IsRequired = false)]
        public string cc;
        [DataMember(IsRequired = false)]
        public string bcc;
        [DataMember(IsRequired = false)]
        public AbEmail_AttachmentOption attachment_required;
        [DataMember(IsRequired = false)]
        public string sms_template_id;
        [DataMember(IsRequired = false)]
        public string print_format_id;
        [DataMember(IsRequired = false)]
        public bool send_voucher_attachment;
        [DataMember(IsRequired = false)]
        public string waba_campaign_id;
        [DataMember(IsRequired = false)]
        public ABWhatsAppSendType whatsapp_send_type;
        [DataMember(IsRequired = false)]
        public bool send_digitally_signed_document;
        [DataMember(IsRequired = false)]
        public string send_to;

        /// <summary>
        /// Leaves every field at its default, so callers can fill the template member by member.
        /// </summary>
        public AbIEmailSMSTemplate() { }

        // This Constructor is used to set All Built-In Templates
        public AbIEmailSMSTemplate(AbMenuMaster _vtype, string _id, string _name, string _message, string _dlt_approval_id, bool _is_default = false) {
            // Only these six fields are set; mode, subject, attachments and every sending option
            // stay at defaults, so attachments is null rather than an empty list, and is_default
            // is false unless passed.
            vtype = _vtype;
            id = _id;
            name = _name;
            message = _message;
            dlt_approval_id = _dlt_approval_id;
            is_default = _is_default;
        }


    }




}
