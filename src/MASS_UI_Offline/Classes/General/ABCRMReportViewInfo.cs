/*
 * Describes a saved CRM report view as a data contract: its id and name, the report menu type, the
 * view type, and a free-form config_value string.
 */
namespace FenviBex
{
    [System.Runtime.Serialization.DataContract()]
    public class ABCRMReportViewInfo
    {
        [System.Runtime.Serialization.DataMember()]
        public string id;

        [System.Runtime.Serialization.DataMember()]
        public string name;

        [System.Runtime.Serialization.DataMember()]
        public AbMenuMaster report_type;

        [System.Runtime.Serialization.DataMember()]
        public ReportViewType view_type;

        [System.Runtime.Serialization.DataMember()]
        public string config_value;
    }
}
