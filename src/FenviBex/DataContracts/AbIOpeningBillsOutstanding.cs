/*
 * Holds one opening outstanding bill for a party, in foreign and local currency. The expected
 * order is to fill the fields, call SetDefaultValuesAndCleanData to supply the bill id, rate and
 * local amount, and then IsValid. Otherwise an unset local amount fails validation.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIOpeningBillsOutstanding : IABAPIClasses
    {
        [DataMember]
        public AbIIDValue party;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public string bill_id;
        [DataMember]
        public string bill_no;
        [DataMember]
        public string bill_date;
        [DataMember]
        public string due_date;
        [DataMember]
        public string currency;
        [DataMember]
        public double conversion_rate;
        [DataMember]
        public AbDebitCredit debit_credit;
        [DataMember]
        public double outstanding_fc;
        [DataMember]
        public double outstanding_lc;
        [DataMember]
        public AbIIDValue salesman;
        [DataMember]
        public AbIIDValue agent;

        [DataMember]
        public string vdate;

        public AbIOpeningBillsOutstanding()
        {
            this.location = new AbIIDValue();
            this.salesman = new AbIIDValue();
            this.agent = new AbIIDValue();
            this.party = new AbIIDValue();
        }

        /// <summary>
        /// Returns a fresh approval info whose only set value is the given voucher type.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo UIInfo = new AbIVoucherApprovalInfo();
            UIInfo.vtype = master_type;
            return UIInfo;
        }

        /// <summary>
        /// Order matters here: the conversion rate is defaulted before it is used for the local
        /// amount.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // A missing or empty bill id is replaced by a new random GUID string.
            if (ABConvert.ToGuid(this.bill_id) == Guid.Empty)
            {
                this.bill_id = Guid.NewGuid().ToString();
            }
            // A zero rate is read as same currency and becomes 1.
            if (this.conversion_rate == 0)
            {
                this.conversion_rate = 1;
            }

            // A zero local amount is worked out from the foreign amount: fc 100 at rate 80 gives
            // lc 8000, or 100 if the rate was left at 0. A local amount that was given is kept,
            // even if it does not match.
            if (this.outstanding_lc == 0)
            {
                this.outstanding_lc = this.outstanding_fc * this.conversion_rate;
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and the first one that fails is returned with its message.
        /// Negative amounts pass, and only zero is rejected.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type,bool ui_mode)
        {
            ABServiceRetObject retObj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            if (!AbValidateData.IsValidGUID(this.party.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank");
            }

            if (string.IsNullOrWhiteSpace(this.bill_no))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Bill No. cannot be left blank");
            }
            // A bill date that does not convert gives the database minimum date, and that counts
            // as blank.
            if (ABConvert.ToDateTimeFromString(this.bill_date) == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Bill Date can not be left blank");
            }
            if (this.outstanding_fc == 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount (FC) cannot be zero");
            }
            if (this.outstanding_lc == 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount (LC) cannot be zero");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
