/*
 * One add-on bought for a subscription, recorded as an add-on type code and a purchase date
 * string.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbISubscriptionAddOn
    {
        [DataMember] public int addon_type;
        [DataMember] public string buy_on;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
    }
}
