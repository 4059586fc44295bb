/*
 * Carries the filter criteria sent with a CRM report request. report_type is the only required
 * member. Every other member may be omitted, and then keeps its default: null for strings, 0 for
 * numbers and the user_type enum, and false for pending_only. Date bounds are strings, and month
 * and year are separate integers.
 */
namespace FenviBex
{
    [System.Runtime.Serialization.DataContract()]
    public class ABCRMFilter
    {
        [System.Runtime.Serialization.DataMember()]
        public AbMenuMaster report_type;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string from_date;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string to_date;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string user_id;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string partner_id;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string status;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string enterprise_id;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public ABCRMUserType user_type;
        /// <summary>
        /// General numeric and string slots with no fixed meaning in this class; they stay 0 or
        /// null when not sent.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int misc_num_1;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int misc_num_2;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string misc_str_1;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool pending_only;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int month;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int year;
    }
}
