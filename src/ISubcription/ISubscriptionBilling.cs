/*
 * Billing contact and address details for a subscription, including tax and company registration
 * numbers; ABSubscriptionInformation keeps a list of these as its billing detail.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABSubscriptionBilling
    {
        [DataMember] public string business_name;
        [DataMember] public string contact_person;
        [DataMember] public string email;
        [DataMember] public string phone_no;
        [DataMember] public string billing_address;
        [DataMember] public string city;
        [DataMember] public string state;
        [DataMember] public string country;
        [DataMember] public string gst_tin;
        [DataMember] public string cin;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
    }
}
