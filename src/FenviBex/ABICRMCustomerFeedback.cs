/*
 * Holds one customer feedback record as a serializable data contract: who entered it and for which
 * enterprise, the contact person, which of the mobile, desktop and web clients are used, a
 * suggestion and satisfaction level, a reference, and an enterprise status with its inactive
 * reason.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABICRMCustomerFeedback
    {
        [DataMember]
        public string enterprise_id;
        [DataMember]
        public string entered_by;
        [DataMember]
        public string contact_person;
        [DataMember]
        public bool using_mobile;
        [DataMember]
        public bool using_desktop;
        [DataMember]
        public bool using_web;
        [DataMember]
        public string suggestion;
        [DataMember]
        public ABICRMCustomerSatisfactionLevel satisfaction_level;
        [DataMember]
        public string reference;
        [DataMember]
        public ABICRMEnterpriseStatus inactive;
        [DataMember]
        public ABICRMEnterpriseInactiveReason inactiveReason;
    }

}
