/*
 * Carries one CRM communication entry for data contract serialization: the contact or lead id,
 * source type, mode, status, not-connected reason, a remark, the current and old stage, and a
 * closure reason.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbCRM_Communication
    {
        [DataMember]
        public string id;
        [DataMember]
        public string contact_lead_id;
        [DataMember]
        public ABCRMCommunicationSourceType source_type;
        [DataMember]
        public ABAccountsCommunicationMode mode;
        [DataMember]
        public ABCRMCommunicationStatus status;
        [DataMember]
        public ABAccountsCommunicationNotContactableReason not_connected_raeson;
        [DataMember]
        public string remark;
        [DataMember]
        public AbIIDValue stage;
        [DataMember]
        public string old_stage_id;
        [DataMember]
        public AbIIDValue closure_reason;
        /// <summary>
        /// Starts stage and closure_reason as empty values for instances built in code; the data
        /// contract serializer does not run this constructor on deserialization.
        /// </summary>
        public AbCRM_Communication()
        {
            stage = new AbIIDValue();
            closure_reason = new AbIIDValue();
        }
    }
}
