/*
 * Holds one timesheet billing row. Customer, item, employee, activity and tax code are AbIIDValue
 * members; the row also carries hours, rate, item value, tax and total amounts, and whether an
 * invoice was generated. The constructor and SetDefaultValuesAndCleanData both make sure the five
 * AbIIDValue members are non-null. Nothing here computes Amount or TaxAmount from Hours, Rate or
 * TaxRate.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;

    public class AbTimesheetBasedBillingInfo
    {

        [DataMember]
        public AbIIDValue Customer;
        [DataMember]
        public AbIIDValue Item;
        [DataMember(IsRequired = false)]
        public AbIIDValue Employee;
        [DataMember(IsRequired = false)]
        public AbIIDValue Activity;
        [DataMember]
        public double Hours;
        [DataMember]
        public double Rate;
        [DataMember]
        public double ItemValue;
        [DataMember]
        public AbIIDValue Taxcode;
        [DataMember]
        public double TaxRate;
        [DataMember]
        public double TaxAmount;
        [DataMember]
        public double Amount;
        [DataMember]
        public bool BillGenerated;

        [DataMember]
        public string GeneratedInvoiceNo;

        public AbTimesheetBasedBillingInfo()
        {
            this.Customer = new AbIIDValue();
            this.Item = new AbIIDValue();
            this.Employee = new AbIIDValue();
            this.Activity = new AbIIDValue();
            this.Taxcode = new AbIIDValue();


        }

        /// <summary>
        /// Unlike the constructor, this replaces only members that are null, so values already set
        /// are kept. Call it after a caller or a deserializer may have left a member null, and
        /// before code dereferences that member.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Customer == null)
            {
                this.Customer = new AbIIDValue();
            }
            if (this.Item == null)
            {
                this.Item = new AbIIDValue();
            }
            if (this.Employee == null)
            {
                this.Employee = new AbIIDValue();
            }
            if (this.Activity == null)
            {
                this.Activity = new AbIIDValue();
            }
            if (this.Taxcode == null)
            {
                this.Taxcode = new AbIIDValue();
            }
        }
    }
}
