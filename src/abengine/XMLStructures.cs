/*
 * Holds one scheduled session record: id, topic, start date as text, a numeric duration and the
 * presenter name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenviBex
{
    public class ABWebnairsSchedule
    {

        [DataMember]
        public string id;

        [DataMember]
        public string topic;

        [DataMember]
        public string start_date;


        [DataMember]
        public double duration;

        [DataMember]
        public string presenter_name;
    }
}
