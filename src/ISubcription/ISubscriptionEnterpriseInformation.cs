/*
 * Registration data for an enterprise: the contact person, location, business name and type, the
 * chosen subscription product and partner details.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABEnterpriseInformation
    {
        [DataMember] public string enterprise_name;
        [DataMember] public string title;
        [DataMember] public string first_name;
        [DataMember] public string last_name;
        [DataMember] public string email;
        [DataMember] public string phone_no;
        [DataMember] public string city;
        [DataMember] public string state;
        [DataMember] public string pincode;
        [DataMember] public string country;
        [DataMember] public string business_name;
        [DataMember] public ABBusinessType business_type;
        /// <summary>
        /// Uses the same product type enum that selects the limit table in ABSubscriptionAllowed.
        /// </summary>
        [DataMember] public ABSubscriptionProductType product_type;
        [DataMember] public string partner_code;
        [DataMember] public string partner_registration_no;
        [DataMember] public ABPartnerCategory partner_ab_category;
    }
}
