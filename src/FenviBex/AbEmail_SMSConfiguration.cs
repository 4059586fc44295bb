/*
 * Holds the serializable per-document notification settings for email, SMS and WhatsApp: when each
 * channel fires, its message text, copy addresses, attachment choice and recipients. The
 * AbNotificationConfiguration constructor that takes this type copies most of these fields into
 * its per-channel objects. It parses each *_send_to string as a comma-separated list of integer
 * recipient codes.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbEmail_SMSConfiguration
    {
        #region Class Members

        [DataMember]
        public int vtype;

        [DataMember(IsRequired = false)]
        public ABNotificationSystem notification_system;

        [DataMember]
        public Boolean send_digitally_signed_document;

        [DataMember]
        public ABDocumentEvent email_send_on;
        [DataMember]
        public String email_subject;
        [DataMember]
        public String email_message;
        [DataMember]
        public String email_cc;
        [DataMember]
        public String email_bcc;

        /// <summary>
        /// Also read for SMS: the SMS configuration sends the printout as a link only when this is
        /// Link.
        /// </summary>
        [DataMember]
        public AbEmail_AttachmentOption email_attachment_option;
        /// <summary>
        /// Copied into both the email and the WhatsApp configuration, so one flag governs voucher
        /// attachments on both channels.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Boolean email_send_voucher_attachment;

        [DataMember(IsRequired = false)]
        public String email_send_to;
        
        [DataMember]
        public ABDocumentEvent sms_send_on;
        [DataMember(IsRequired = false)]
        public String sms_template_id;
        [DataMember]
        public String sms_fix_number;
        [DataMember(IsRequired = false)]
        public string sms_send_to;

        [DataMember(IsRequired = false)]
        public ABDocumentEvent whatsapp_send_on;
        [DataMember(IsRequired = false)]
        public ABWhatsAppSendType whatsapp_send_type;
        [DataMember(IsRequired = false)]
        public string whatsapp_message;
        [DataMember(IsRequired = false)]
        public AbIIDValue waba_campaign;
        [DataMember(IsRequired = false)]
        public Boolean whatsapp_send_print_doc_attachment;
        [DataMember(IsRequired = false)]
        public string whatsapp_send_to;

        #endregion
        public AbEmail_SMSConfiguration()
        {
            // Gives each constructed instance a non-null campaign for the notification constructor
            // to pass to SetValue. DataContractSerializer does not run constructors, so a
            // deserialized instance without this member holds null.
            this.waba_campaign = new AbIIDValue();
        }
    }
}
