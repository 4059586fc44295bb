/*
 * Subscription state for an enterprise: the period, product type, user and SMS allowances, and
 * lists of add-ons, billing details and payments.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABSubscriptionInformation
    {
        [DataMember] public string from_period;
        [DataMember] public string to_period;
        [DataMember(IsRequired = false)] public string amc_upto;
        [DataMember] public ABSubscriptionProductType product_type;
        [DataMember] public int user_type;
        [DataMember] public bool is_trial;
        [DataMember] public string partner_code;
        [DataMember] public int allowed_users;
        [DataMember] public int sms_balance;
        /// <summary>
        /// The three lists are not initialized here, so a newly constructed instance holds null for
        /// each.
        /// </summary>
        [DataMember] public List<AbISubscriptionAddOn> add_on_list ;
        [DataMember] public List<ABSubscriptionBilling> billing_detail;
        [DataMember] public List<ABSubscriptionPayment> payment_detail ;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
        /// <summary>
        /// Converts to_period with ABConvert.ToDateTime and returns true once the current local
        /// time is past it; amc_upto is not consulted.
        /// </summary>
        public bool AMCExpired()
        {
            DateTime exp_date = ABConvert.ToDateTime(this.to_period);
            if (DateTime.Now > exp_date)
            {
                return true;
            }
            return false;
        }
    }
}
