/*
 * Defines data contracts for attendance integration: a connection description for an external
 * attendance source, per-employee roster holiday dates, and a user's tracked locations. They hold
 * data only, with no behavior beyond constructors.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABAttendanceDBConnectionInfo
    {
        [DataMember]
        public ABAttendanceIntegrationDBType db_type;

        [DataMember]
        public string server_name;

        [DataMember]
        public string user_name;

        [DataMember]
        public string password;

        [DataMember]
        public string db_name;

        /// <summary>
        /// The port is stored as text, not as a number.
        /// </summary>
        [DataMember]
        public string port;

        [DataMember]
        public string file_path;

        [DataMember]
        public string query;

        public ABAttendanceDBConnectionInfo()
        {

        }
    }

    [DataContract]
    public class ABRosterHoliday
    {
        [DataMember]
        public AbIIDValue employee;

        [DataMember]
        public string emp_code;

        /// <summary>
        /// Dates are kept as strings; the constructor starts the list empty.
        /// </summary>
        [DataMember]
        public List<string> date_list;

        public ABRosterHoliday()
        {
            employee = new AbIIDValue();
            date_list = new List<string>();
        }
    }

    [DataContract]
    public class ABUserTrackingDetail
    {
        [DataMember]
        public string user_id;

        [DataMember]
        public string user_name;

        /// <summary>
        /// Unlike date_list, this list is not created by the constructor and stays null until
        /// assigned.
        /// </summary>
        [DataMember]
        public List<ABUserTrackingLocationDetail> location_detail;

        public ABUserTrackingDetail()
        {

        }
    }
    [DataContract]
    public class ABUserTrackingLocationDetail
    {
        [DataMember]
        public string time;

        [DataMember]
        public string location;

        /// <summary>
        /// Time and coordinates are plain strings; no format is enforced here.
        /// </summary>
        [DataMember]
        public string longitude;

        [DataMember]
        public string latitude;

        public ABUserTrackingLocationDetail()
        {

        }
    }
}
