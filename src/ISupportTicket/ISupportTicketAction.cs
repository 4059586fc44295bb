/*
 * An action taken on a support ticket: remark, new status, closure remark, acting user, optional
 * rescheduling times, application and support type, and duration.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbISupportTicketAction
    {
        [DataMember] public string ticket_id;
        [DataMember] public string remark;
        [DataMember] public ABSupportStatus status;
        [DataMember] public string closure_remark;
        [DataMember] public string user_id;
        [DataMember(IsRequired = false)] public string prefered_datetime;
        [DataMember(IsRequired = false)] public string target_datetime;
        [DataMember(IsRequired = false)] public ABApplicationType application_type;
        [DataMember(IsRequired = false)] public ABSupportType support_type;
        [DataMember(IsRequired = false)] public int duration;

        [DataMember] public string enterprise_id;
        /// <summary>
        /// update_info carries its own enterprise, company and user IDs, separate from the
        /// enterprise_id and user_id on the action.
        /// </summary>
        [DataMember] public AbISupportTicketAction_UpdateInfo update_info;
    }
    /// <summary>
    /// Identifies the enterprise, company and user for an update made through a ticket action.
    /// </summary>
    [DataContract]
    public class AbISupportTicketAction_UpdateInfo
    {
        [DataMember] public string enterprise_id;
        [DataMember] public string company_id;
        [DataMember] public string user_id;
    }
}
