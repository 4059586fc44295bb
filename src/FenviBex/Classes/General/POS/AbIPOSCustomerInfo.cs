/*
 * Describes a point-of-sale customer as a data contract. It holds identity fields, and dates such
 * as dob and anniversary kept as strings. It also holds the GST number, state id, a nested address
 * and a loyalty card type. Numbers cover the outstanding amount, balance points, redeem amount per
 * point and minimum redeem points.
 */
namespace FenviBex
{
    [System.Runtime.Serialization.DataContract()]
    public class AbIPOSCustomerInfo
    {
        [System.Runtime.Serialization.DataMember()]
        public string id;

        [System.Runtime.Serialization.DataMember()]
        public string name;

        [System.Runtime.Serialization.DataMember()]
        public int gender;

        [System.Runtime.Serialization.DataMember()]
        public string dob;

        [System.Runtime.Serialization.DataMember()]
        public AbIIDValue loyalty_card_type;

        [System.Runtime.Serialization.DataMember()]
        public string card_no;

        [System.Runtime.Serialization.DataMember()]
        public string gst_no;

        [System.Runtime.Serialization.DataMember()]
        public string anniversary;

        [System.Runtime.Serialization.DataMember()]
        public string spouse_name;

        [System.Runtime.Serialization.DataMember()]
        public ABAddressInfo address;

        [System.Runtime.Serialization.DataMember()]
        public double outstanding;

        [System.Runtime.Serialization.DataMember()]
        public double balance_points;

        [System.Runtime.Serialization.DataMember()]
        public double redeem_amount_per_point;

        [System.Runtime.Serialization.DataMember()]
        public double minimum_redeem_points;

        [System.Runtime.Serialization.DataMember()]
        public string formatted_info_string;

        [System.Runtime.Serialization.DataMember()]
        public string last_bill_detail;

        [System.Runtime.Serialization.DataMember()]
        public string state_id;

        [System.Runtime.Serialization.DataMember()]
        public string pick_pack_list;

        /// <summary>
        /// DataContractSerializer does not run this constructor, so a deserialized instance gets
        /// these two members only from the payload. Instances built in code start with non-null
        /// address and loyalty card objects.
        /// </summary>
        public AbIPOSCustomerInfo()
        {
            this.address = new ABAddressInfo();
            this.loyalty_card_type = new AbIIDValue();
        }

    }
}
