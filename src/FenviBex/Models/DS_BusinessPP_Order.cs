/*
 * Data contracts for a license order: a header with billing and contact details, amounts and a
 * list of ABLicenseOrderDetail lines keyed by company, plus optional upgrade lines. Members marked
 * IsRequired = false may be absent from incoming data, and a missing double or bool then stays 0
 * or false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABLicenseOrder
    {
        [DataMember]
        public string id;
        [DataMember]
        public string enterprise_id;
        [DataMember]
        public string enterprise_name;
        [DataMember]
        public string billing_address;
        [DataMember]
        public string billing_state;
        [DataMember]
        public string contact_person;
        [DataMember]
        public string cell_no;
        [DataMember]
        public string email;
        [DataMember]
        public string gst_no;
        [DataMember]
        public string partner_code;
        [DataMember]
        public double total;
        /// <summary>
        /// total_fc and conv_rate are optional companions to total; this class does no conversion
        /// between them.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double total_fc;
        [DataMember(IsRequired = false)]
        public double conv_rate;
        [DataMember]
        public double discount;
        [DataMember]
        public double promo_discount;
        [DataMember(IsRequired = false)]
        public double pp_coupon_amount;
        /// <summary>
        /// net_amount, tax_amount and bill_amount are stored values; nothing here computes them
        /// from total and the discounts.
        /// </summary>
        [DataMember]
        public double net_amount;
        [DataMember]
        public double tax_amount;
        [DataMember]
        public double bill_amount;
        [DataMember]
        public List<ABLicenseOrderDetail> detail;
        //Is required = False for previous version to work
        [DataMember(IsRequired = false)]
        public List<ABLicenseUpgrade> upgrade_detail;
        [DataMember(IsRequired = false)]
        public string PartnerID;
        [DataMember(IsRequired = false)]
        public bool IsUpdatedByPartner;

        /// <summary>
        /// Creates both lists empty so new orders start non-null. A deserialized order whose input
        /// lacks the optional upgrade_detail still has it null, because constructors do not run
        /// then.
        /// </summary>
        public ABLicenseOrder()
        {
            detail = new List<ABLicenseOrderDetail>();
            upgrade_detail = new List<ABLicenseUpgrade>();
        }
    }

    [DataContract]
    public class ABLicenseOrderDetail
    {
        [DataMember]
        public string id;
        [DataMember]
        public string company_id;
        [DataMember]
        public ABSubscriptionProductType product_type;
        [DataMember]
        public string from_date;
        [DataMember]
        public string to_date;
        [DataMember]
        public int allowed_users;
        [DataMember]
        public double amount;
        [DataMember(IsRequired = false)]
        public double amount_fc;
        [DataMember(IsRequired = false)]
        public double conv_rate;
        /// <summary>
        /// is_renewal and the coupon fields are optional; a missing is_renewal reads false.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool is_renewal;
        [DataMember(IsRequired = false)]
        public string pp_coupon_code;
        [DataMember(IsRequired = false)]
        public double pp_coupon_amount;
    }
}
