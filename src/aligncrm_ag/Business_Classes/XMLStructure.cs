/*
 * Data contract for a partner enquiry: contact and company details, an address with country and
 * state codes, nature of business and partnership type, four UTM campaign tags, and enum values
 * for partner category and conversion status.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABPartnerEnquiry
    {
        [DataMember]
        public string company_name;

        [DataMember]
        public string website;

        [DataMember]
        public string first_name;

        [DataMember]
        public string last_name;

        [DataMember]
        public string phone;

        [DataMember]
        public string email;

        [DataMember]
        public string address;

        [DataMember]
        public string pin;

        [DataMember]
        public string country_code;

        [DataMember]
        public string state_code;

        [DataMember]
        public string location_name;

        [DataMember]
        public string nature_of_business;

        [DataMember]
        public string partnership_type;

        [DataMember]
        public string code;

        /// <summary>
        /// utm_source through utm_creative hold the campaign tags as plain strings, the same four
        /// that ABLandingPageVisitInfo keeps.
        /// </summary>
        [DataMember]
        public string utm_source;

        [DataMember]
        public string utm_medium;

        [DataMember]
        public string utm_campaign;

        [DataMember]
        public string utm_creative;

        [DataMember]
        public AbPartnerCategoryMode partner_type;

        [DataMember]
        public AbPartnerConversionStatus status;
    }
}
