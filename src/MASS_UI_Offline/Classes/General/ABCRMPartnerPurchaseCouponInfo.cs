/*
 * Models a partner's pre-purchased coupon voucher as a data contract. It has an id, a partner id,
 * a voucher date string, the total, margin, partner, tax and bill amounts as doubles, and a list
 * of detail entries.
 */
using System.Collections.Generic;

namespace FenviBex
{
    [System.Runtime.Serialization.DataContract()]
    public class ABCRMPartnerPrePurCouponInfo
    {
        [System.Runtime.Serialization.DataMember()]
        public string id;

        [System.Runtime.Serialization.DataMember()]
        public string partner_id;

        [System.Runtime.Serialization.DataMember()]
        public string vdate;

        [System.Runtime.Serialization.DataMember()]
        public double total_amount;

        [System.Runtime.Serialization.DataMember()]
        public double margin;

        [System.Runtime.Serialization.DataMember()]
        public double partner_amount;

        [System.Runtime.Serialization.DataMember()]
        public double tax_amount;

        [System.Runtime.Serialization.DataMember()]
        public double bill_amount;

        [System.Runtime.Serialization.DataMember()]
        public List<ABCRMPartnerPrePurCouponDetail> detail;
        /// <summary>
        /// Code that builds a new header can add lines at once. DataContractSerializer skips
        /// constructors, so a deserialized header holds null here if the payload omits detail.
        /// </summary>
        public ABCRMPartnerPrePurCouponInfo()
        {
            this.detail = new List<ABCRMPartnerPrePurCouponDetail>();
        }
    }

    [System.Runtime.Serialization.DataContract()]
    public class ABCRMPartnerPrePurCouponDetail
    {
    }
}
