/*
 * Records one entry in a document's history as a data contract: separate date and time strings,
 * the user name, a remark and a JSON payload string.
 */
namespace FenviBex
{
    [System.Runtime.Serialization.DataContract()]
    public class AbDocumentHistoryDetail
    {
        [System.Runtime.Serialization.DataMember()]
        public string date;

        [System.Runtime.Serialization.DataMember()]
        public string time;

        [System.Runtime.Serialization.DataMember()]
        public string user_name;

        [System.Runtime.Serialization.DataMember()]
        public string remark;

        [System.Runtime.Serialization.DataMember()]
        public string json_data;
    }

   


}
