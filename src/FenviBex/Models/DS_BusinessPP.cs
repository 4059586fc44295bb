/*
 * Data contract for a coupon check result: the coupon text, an is_valid flag, a status string and
 * the product type.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABPPCouponInfo
    {
        [DataMember]
        public string coupon;
        [DataMember]
        public bool is_valid;
        [DataMember]
        public string status;
        [DataMember]
        public ABSubscriptionProductType product_type;
    }
}
