/*
 * One payment against a subscription: mode, date, partner and product IDs, gross amount, discount
 * and net amount, and the instrument reference, bank and expiry date.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABSubscriptionPayment
    {
        [DataMember] public int payment_mode;
        [DataMember] public string payment_date;
        [DataMember] public string partner_id;
        [DataMember] public string product_id;
        [DataMember] public double amount;
        [DataMember] public double discount;
        [DataMember] public double net_amount;
        [DataMember] public string cc_utr_chq_no;
        [DataMember] public string bank;
        [DataMember] public string expiry_date;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
    }

}
