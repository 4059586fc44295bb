/*
 * A customer support ticket sent through the API: its subject, enterprise and optional company,
 * module, category, type, status, application, duration, contact and description, plus optional
 * attachment, preferred and target times, manager and preferred language. As an IABAPIClasses
 * implementation it exposes SetDefaultValuesAndCleanData, GetVoucherDetail and IsValid, returning
 * results as ABServiceRetObject values rather than exceptions.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    // customer support ticket
	[DataContract]
    public class AbISupportTicket:IABAPIClasses
    {
        [DataMember] public string subject;
        [DataMember] public string enterprise_id;
        [DataMember(IsRequired = false)] public string company_id;
        [DataMember] public AbCommunicationModule modules;
        [DataMember] public ABSupportCategory category;
        [DataMember] public ABSupportType type;
        [DataMember] public ABSupportStatus status;
        [DataMember] public ABApplicationType application;
        [DataMember] public int duration;
        [DataMember(IsRequired = false)] public string phone_no;
        [DataMember] public string description;
        [DataMember] public string closure_remark;
        [DataMember(IsRequired = false)] public string file_name;
        [DataMember(IsRequired = false)] public byte[] attachment;
        [DataMember(IsRequired = false)] public string prefered_datetime;
        [DataMember(IsRequired = false)] public string prefered_datetime_upto;
        [DataMember(IsRequired = false)] public string target_datetime;
        [DataMember(IsRequired = false)] public string manager_id;
        [DataMember(IsRequired = false)] public AbSupportTicketLanguage prefered_language;

        public void SetDefaultValuesAndCleanData()
        {
        }

        /// <summary>
        /// Builds a fresh approval-info object whose only set field is vtype, taken from the
        /// argument; no ticket field is copied into it.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        /// <summary>
        /// Only the description is checked: a null, empty or whitespace-only description gives
        /// InvalidData, and every other ticket returns Ok with an empty message.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (string.IsNullOrWhiteSpace(this.description))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
