/*
 * Data contracts for partner support. ABPartnerSupportTicket raises a ticket for a partner code,
 * ABPartnerSupportTicketAction records a step against a task id, and ABPartnerCommunication logs a
 * categorised note with the partner enquiry status. Each constructor creates its AbIIDValue
 * members, so new instances carry no null user references.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABPartnerSupportTicketAction
    {
        [DataMember]
        public string task_id;

        [DataMember]
        public string description;

        [DataMember]
        public AbIIDValue user;

        [DataMember]
        public ABSupportStatus status;

        [DataMember]
        public ABSupportActionType type;

        /// <summary>
        /// A whole number; this class does not set its unit.
        /// </summary>
        [DataMember]
        public int duration;

        public ABPartnerSupportTicketAction()
        {
            user = new AbIIDValue();
        }
    }
    [DataContract]
    public class ABPartnerSupportTicket
    {
        [DataMember]
        public string id;

        [DataMember]
        public string partner_code;

        [DataMember]
        public AbIIDValue for_user;

        [DataMember]
        public AbIIDValue by_user;

        [DataMember]
        public string description;

        [DataMember]
        public ABSupportCategory category;

        [DataMember]
        public ABSupportType type;

        [DataMember]
        public ABApplicationType application;

        /// <summary>
        /// Both user references are created here; if read back through a data-contract
        /// deserializer, which skips constructors, absent ones stay null.
        /// </summary>
        public ABPartnerSupportTicket()
        {
            for_user = new AbIIDValue();
            by_user = new AbIIDValue();
        }
    }

    [DataContract]
    public class ABPartnerCommunication
    {
        [DataMember]
        public string partner_code;

        [DataMember]
        public AbIIDValue user;

        [DataMember]
        public string description;

        [DataMember]
        public ABPartnerCommunicationCategory category;

        [DataMember]
        public AbPartnerConversionStatus partner_enquiry_status;

        public ABPartnerCommunication()
        {
            user = new AbIIDValue();
        }
    };
}
