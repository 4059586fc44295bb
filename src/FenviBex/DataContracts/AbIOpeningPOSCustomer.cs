/*
 * Defines an opening balance for a point-of-sale counter against a contra ledger, with one row per
 * customer and tender giving a debit or credit amount. A separate contract updates the three
 * miscellaneous rates on the bill with the given id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIOpeningPOSCustomer
    {
        [DataMember]
        public string counter_id;
        [DataMember]
        public string contra_ledger_id;
        [DataMember]
        public List<AbIOpeningPOSCustomerDetail> lstDetail;
        public AbIOpeningPOSCustomer()
        {
            this.lstDetail = new List<AbIOpeningPOSCustomerDetail>();
        }
    }
    [DataContract]
    public class AbIOpeningPOSCustomerDetail
    {
        [DataMember]
        public AbIIDValue customer;
        [DataMember]
        public AbIIDValue tender;
        [DataMember]
        public AbDebitCredit debit_credit;
        [DataMember]
        public double amount;
        /// <summary>
        /// The customer and tender start as empty id-value objects so their fields can be set
        /// directly. Deserialization skips this.
        /// </summary>
        public AbIOpeningPOSCustomerDetail()
        {
            this.customer = new AbIIDValue();
            this.tender = new AbIIDValue();
        }
    }
    /// <summary>
    /// Carries only the bill id and three rates; no value is worked out from them here.
    /// </summary>
    [DataContract]
    public class AbUpdateDiscountOnBill
    {
        [DataMember]
        public string id;
        [DataMember]
        public double misc_rate1;
        [DataMember]
        public double misc_rate2;
        [DataMember]
        public double misc_rate3;
    }
}
