/*
 * Data contract for one partner ledger transaction: partner id, dated string, description, amount
 * with its foreign-currency amount and conversion rate, a debit or credit side, and a category.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABPartnerTransactionInfo
    {
        [DataMember]
        public string partner_id;
        [DataMember]
        public string dated;
        [DataMember]
        public string description;
        [DataMember]
        public double amount;
        [DataMember]
        public double amount_fc;
        [DataMember]
        public double conv_rate;
        [DataMember]
        public AbDebitCredit debit_credit;
        [DataMember]
        public AbPartnerTransactionType category;
    }
}
