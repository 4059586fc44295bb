/*
 * Pairs an order id with an integer status value.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbOrderStatus
    {
        [DataMember]
        public string order_id;

        [DataMember]
        public int status;
    }
}
