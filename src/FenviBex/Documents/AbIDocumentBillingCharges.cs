/*
 * Holds the totals of a document's bill: gross and bill values, item-level promo and misc totals,
 * taxable and tax totals with cess parts, three document-level misc rate/value pairs, round-off,
 * the final bill amount and claimed deductions. It does no arithmetic of its own; every value is
 * set elsewhere and starts at zero.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIDocumentBillingCharges
    {
        [DataMember(IsRequired = false)]
        public double gross_value;

        [DataMember]
        public double bill_value;

        [DataMember]
        public double item_PromoDiscount_total;

        [DataMember]
        public double item_misc1_total;
        [DataMember]
        public double item_misc2_total;

        [DataMember]
        public double item_misc3_total;
        [DataMember]
        public double taxable_total;
        [DataMember]
        public double tax_amount_total;

        [DataMember(IsRequired = false)]
        public double cess_amount_total;

        [DataMember(IsRequired = false)]
        public double state_cess_amount_total;

        [DataMember(IsRequired = false)]
        public double other_cess_amount_total;

        [DataMember]
        public double misc1_rate;

        [DataMember]
        public double misc1_value;

        [DataMember]
        public double misc2_rate;

        [DataMember]
        public double misc2_value;

        [DataMember]
        public double misc3_rate;

        [DataMember]
        public double misc3_value;
        [DataMember]
        public double round_off;

        /// <summary>
        /// AbEstimate.GetVoucherDetail reports this field as the voucher amount.
        /// </summary>
        [DataMember]
        public double bill_amount;

        [DataMember(IsRequired = false)]
        public double less_adv_claimed_amt;

        [DataMember(IsRequired = false)]
        public double less_ret1_claimed_amt;

        [DataMember(IsRequired = false)]
        public double less_ret2_claimed_amt;

        [DataMember(IsRequired = false)]
        public double less_ret3_claimed_amt;

        [DataMember(IsRequired = false)]
        public double net_bill_claimed_amt;

       

        /// <summary>
        /// Leaves every field at its default value of zero.
        /// </summary>
        public AbIDocumentBillingCharges()
        {

        }
    }
}
