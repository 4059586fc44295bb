/*
 * Data contract for a project filter holding project, work-order and site id lists, each packed
 * into one string.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace FenviBex
{
    [DataContract]
    public class ABProjectMRPFilter
    {
        [DataMember]
        public string project_ids;

        [DataMember]
        public string work_order_ids;

        [DataMember]
        public string site_ids;
    }
}
