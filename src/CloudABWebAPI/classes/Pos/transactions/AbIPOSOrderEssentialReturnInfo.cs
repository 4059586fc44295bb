/*
 * Plain data contract carrying a POS order summary (id, order number, totals and customer contact
 * fields) with no logic of its own.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIPOSOrderEssentialReturnInfo
    {
        [DataMember]
        public string id;
        [DataMember]
        public string order_no;
        [DataMember]
        public double total_amount;
        [DataMember]
        public double total_qty;
        [DataMember]
        public string customer_name;
        [DataMember]
        public string mobile_no;
        [DataMember]
        public string email;
        [DataMember]
        public string pin;        
    }
}
