/*
 * Holds per-subscription usage limits for B2B, B2C, items, customers, employees and locations. The
 * parameterless constructor leaves every limit at zero; the other fills the limits from a fixed
 * table chosen by product type.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABSubscriptionAllowed
    {
        [DataMember] public int allowed_b2b;
        [DataMember] public int allowed_b2c;
        [DataMember] public int allowed_item;
        [DataMember] public int allowed_customer;
        [DataMember] public int allowed_employee;
        [DataMember] public int allowed_location;

        /// <summary>
        /// All six counts stay at their default of zero.
        /// </summary>
        public ABSubscriptionAllowed()
        {
        }

        /// <summary>
        /// Each case sets all six limits together; a product type that matches no case leaves them
        /// all at zero.
        /// </summary>
        public ABSubscriptionAllowed(ABSubscriptionProductType product_type)
        {
            switch (product_type)
            {
                // Trial gets the same B2B and B2C limit (1200), 500 items and customers, 50
                // employees and 5 locations.
                case ABSubscriptionProductType.Trial:
                    this.allowed_b2b = 1200;
                     this.allowed_item = 500;
                     this.allowed_customer = 500;
                    this.allowed_b2c = 1200;
                    this.allowed_employee = 50;
                    this.allowed_location = 5;
                    break;
                case ABSubscriptionProductType.CA_CPA:
                    this.allowed_b2b = 3000;
                    this.allowed_item = 3000;
                    this.allowed_customer = 3000;
                    this.allowed_b2c = 3000;
                    this.allowed_employee = 50;
                    this.allowed_location = 5;
                    break;
                // Basic and Premium set B2C and employees to 1 and locations to 0; they differ
                // only in B2B (1200 against 2400) and items/customers (2000 against 4000).
                case ABSubscriptionProductType.Basic:
                    this.allowed_b2b = 1200;
                    this.allowed_item = 2000;
                    this.allowed_customer = 2000;
                    this.allowed_b2c = 1;
                    this.allowed_employee = 1;
                    this.allowed_location = 0;
                    break;
                case ABSubscriptionProductType.Premium:
                    this.allowed_b2b = 2400;
                    this.allowed_item = 4000;
                    this.allowed_customer = 4000;
                    this.allowed_b2c = 1;
                    this.allowed_employee = 1;
                    this.allowed_location = 0;
                    break;
                // Ultima and ERP are the only cases with a B2C limit above their B2B limit (20000
                // over 6000, and 50000 over 20000).
                case ABSubscriptionProductType.Ultima:
                    this.allowed_b2b = 6000;
                    this.allowed_item = 6000;
                    this.allowed_customer = 6000;
                    this.allowed_b2c = 20000;
                    this.allowed_employee = 100;
                    this.allowed_location = 5;
                    break;
                case ABSubscriptionProductType.ERP:
                    this.allowed_b2b = 20000;
                    this.allowed_item = 10000;
                    this.allowed_customer = 10000;
                    this.allowed_b2c = 50000;
                    this.allowed_employee = 250;
                    this.allowed_location = 10;
                    break;
            }
        }
    }
}
