/*
 * Builds runtime notification settings for email, SMS and WhatsApp from a stored
 * AbEmail_SMSConfiguration, with one object per channel. The conversion constructor copies text
 * fields and maps attachment choices between channels. GetSendToList turns each comma-separated
 * recipient string into a list of ABNotificationSendTo values. Channel classes mark stored
 * settings as data members. Fields without the attribute, such as send_to and lstAttachment, are
 * left out of DataContract serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace FenviBex
{
    [DataContract]
    public class AbNotificationConfiguration
    {
        #region Class Members

        /// <summary>
        /// No member of this class carries DataMember, so DataContract serialization writes none of
        /// these fields. Neither constructor sets send_mail, send_SMS, send_WhatsApp or
        /// print_format_id.
        /// </summary>
        public Boolean send_mail;
        public Boolean send_SMS;
        public Boolean send_WhatsApp;

        public bool send_digitally_signed_document;
        public string print_format_id;
        public AbNotificationConfiguration_Email email_config;
        public AbNotificationConfiguration_SMS sms_config;
        public AbNotificationConfiguration_WhatsApp whatsapp_config;

        #endregion

        #region Member Functions

        /// <summary>
        /// Creates empty channel objects so callers can fill email_config, sms_config and
        /// whatsapp_config without null checks.
        /// </summary>
        public AbNotificationConfiguration()
        {
            this.email_config = new AbNotificationConfiguration_Email();
            this.sms_config = new AbNotificationConfiguration_SMS();
            this.whatsapp_config = new AbNotificationConfiguration_WhatsApp();
        }

        /// <summary>
        /// Throws NullReferenceException when email_sms_config is null. vtype, notification_system
        /// and the three *_send_on events are not copied, so the result carries no trigger
        /// information.
        /// </summary>
        public AbNotificationConfiguration(AbEmail_SMSConfiguration email_sms_config)
        {
            this.email_config = new AbNotificationConfiguration_Email();
            this.sms_config = new AbNotificationConfiguration_SMS();
            this.whatsapp_config = new AbNotificationConfiguration_WhatsApp();

            this.send_digitally_signed_document = email_sms_config.send_digitally_signed_document;

            // Email Parameters
            this.email_config.subject = email_sms_config.email_subject;
            this.email_config.message = email_sms_config.email_message;
            this.email_config.cc = email_sms_config.email_cc;
            this.email_config.bcc = email_sms_config.email_bcc;
            this.email_config.printout_attachment_option = email_sms_config.email_attachment_option;
            this.email_config.send_voucher_attachment = email_sms_config.email_send_voucher_attachment;
            this.email_config.send_to_list = this.GetSendToList(email_sms_config.email_send_to);

            // SMS Parameters
            this.sms_config.template_id = email_sms_config.sms_template_id;
            this.sms_config.fix_number = email_sms_config.sms_fix_number;
            // SMS has no attachment option of its own. It follows the email option and becomes
            // true only when that option is Link.
            this.sms_config.send_printout_attachment_as_link = (email_sms_config.email_attachment_option == AbEmail_AttachmentOption.Link);
            this.sms_config.send_to_list = this.GetSendToList(email_sms_config.sms_send_to);

            // WhatsApp Parameters
            this.whatsapp_config.send_type = email_sms_config.whatsapp_send_type;
            this.whatsapp_config.message = email_sms_config.whatsapp_message;
            // Goes through SetValue on the campaign object made by the WhatsApp constructor
            // instead of assigning the source's object.
            this.whatsapp_config.waba_campaign.SetValue(email_sms_config.waba_campaign);
            // The stored setting is a boolean, so WhatsApp only gets Attachment or NotRequired,
            // never Link.
            this.whatsapp_config.printout_attachment_option = email_sms_config.whatsapp_send_print_doc_attachment ? AbEmail_AttachmentOption.Attachment : AbEmail_AttachmentOption.NotRequired;
            // Reuses the email voucher flag, so email and WhatsApp voucher attachments are
            // switched on or off together.
            this.whatsapp_config.send_voucher_attachment = email_sms_config.email_send_voucher_attachment;
            this.whatsapp_config.send_to_list = this.GetSendToList(email_sms_config.whatsapp_send_to);
        }


        /// <summary>
        /// Splits on commas and converts each piece with ABConvert.ToInt32 before casting. Example:
        /// "1,3" yields the values 1 and 3 in that order. Repeated codes are kept as repeated
        /// entries.
        /// </summary>
        List<ABNotificationSendTo> GetSendToList(String comma_seperated_values)
        {
            // Null, empty or whitespace text returns a new empty list, so every channel gets a
            // non-null send_to_list.
            if (String.IsNullOrWhiteSpace(comma_seperated_values))
                return new List<ABNotificationSendTo>();

            List<ABNotificationSendTo> list = new List<ABNotificationSendTo>();
            foreach (string s in comma_seperated_values.Split(','))
                list.Add((ABNotificationSendTo)ABConvert.ToInt32(s));

            return list;
        }
        #endregion
    }

    [DataContract]
    public class AbNotificationConfiguration_Email
    {
        #region Class Members

        [DataMember]
        public String subject;
        [DataMember]
        public String message;
        [DataMember]
        public String cc;
        [DataMember]
        public String bcc;
        
        [DataMember]
        public AbEmail_AttachmentOption printout_attachment_option;
        [DataMember(IsRequired = false)]
        public Boolean send_voucher_attachment;
        [DataMember]
        public List<ABNotificationSendTo> send_to_list;


        /// <summary>
        /// These two fields carry no DataMember, so serialization skips them. The constructor still
        /// makes lstAttachment non-null.
        /// </summary>
        public string send_to;
        public List<AttachmentInfo> lstAttachment;

        #endregion

        #region Member Functions

        public AbNotificationConfiguration_Email()
        {
            this.send_to_list = new List<ABNotificationSendTo>();
            this.lstAttachment = new List<AttachmentInfo>();
        }
        #endregion
    }
    [DataContract]
    public class AbNotificationConfiguration_SMS
    {
        #region Class Members

        [DataMember(IsRequired = false)]
        public String template_id;

        [DataMember]
        public String fix_number;
        [DataMember]
        public Boolean send_printout_attachment_as_link;
        [DataMember]
        public List<ABNotificationSendTo> send_to_list;
      

        public string send_to;
        /// <summary>
        /// Unlike send_to and dlt_approval_id, message is serialized. The conversion constructor
        /// does not set it.
        /// </summary>
        [DataMember]
        public string message;
        public string dlt_approval_id;

        #endregion

        #region Member Functions

        public AbNotificationConfiguration_SMS()
        {
            this.send_to_list = new List<ABNotificationSendTo>();
        }
        #endregion
    }
    [DataContract]
    public class AbNotificationConfiguration_WhatsApp
    {
        #region Class Members

        [DataMember(IsRequired = false)]
        public ABWhatsAppSendType send_type;
        [DataMember(IsRequired = false)]
        public string message;
        /// <summary>
        /// The constructor creates this object so the conversion constructor can call SetValue on
        /// it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbIIDValue waba_campaign;


        [DataMember]
        public AbEmail_AttachmentOption printout_attachment_option;
        [DataMember(IsRequired = false)]
        public Boolean send_voucher_attachment;
        [DataMember]
        public List<ABNotificationSendTo> send_to_list;


        /// <summary>
        /// Not serialized, like lstAttachment. The constructor makes lstAttachment non-null.
        /// </summary>
        public string send_to;
        public List<AttachmentInfo> lstAttachment;

        #endregion

        #region Member Functions

        public AbNotificationConfiguration_WhatsApp()
        {
            this.waba_campaign = new AbIIDValue();
            this.send_to_list = new List<ABNotificationSendTo>();
            this.lstAttachment = new List<AttachmentInfo>();
        }
        #endregion
    }
}
