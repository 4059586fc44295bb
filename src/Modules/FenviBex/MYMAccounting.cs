/*
 * Defines an adjustment entry with a list of donor lines, and the clean-up, validation and
 * approval-summary steps run on it. SetDefaultValuesAndCleanData gives the header a fresh Guid id
 * and replaces null references with empty objects. IsValid then checks the header date and
 * delegates each line to the line's own IsValid, stopping at the first failure. GetVoucherDetail
 * reads location, party and voucher_number without null checks, so those must be populated first,
 * by the constructor or by the clean-up method.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenviBex
{
    // -- MYM Adjustment Entry
    [System.Runtime.Serialization.DataContract]
    public class AbIMYMAdjustmentEntryDetail : IABAPIClasses
    {
        [System.Runtime.Serialization.DataMember]
        public string id;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue donor;
        [System.Runtime.Serialization.DataMember]
        public double amount;
        [System.Runtime.Serialization.DataMember]
        public string remark;
        #region "Constructors"

        public AbIMYMAdjustmentEntryDetail()
        {
            this.donor = new AbIIDValue();
        }

        #endregion

        #region "Functions"


        /// <summary>
        /// A line carries no voucher data of its own, so the returned record only has vtype set and
        /// every other field left at its default.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo abIVoucherApprovalInfo = new AbIVoucherApprovalInfo();
            abIVoucherApprovalInfo.vtype = master_type;
            return abIVoucherApprovalInfo;
        }
        public void SetDefaultValuesAndCleanData()
        {
            // Assigns a new Guid when id does not convert to a non-empty Guid, so each cleaned
            // line has an identity.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.donor == null)
            {
                this.donor = new AbIIDValue();
            }
        }
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject d = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            // A donor is required: a null donor or an id that converts to Guid.Empty is rejected
            // with Error, ahead of the amount check.
            if (this.donor == null || ABConvert.ToGuid(this.donor.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Donor cannot be left blank");
            }


            // Only an exact zero is rejected; negative and fractional amounts pass this check.
            if (this.amount == 0)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "amount cannot be left blank");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");


        }

        #endregion

    }
    [System.Runtime.Serialization.DataContract]
    public class AbIMYMAdjustmentEntry : IABAPIClasses
    {
        [System.Runtime.Serialization.DataMember]
        public string id;
        [System.Runtime.Serialization.DataMember]
        public AbITransactionCommonPorperies common_property;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue location;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue party;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue location_b;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue cash_account;
        [System.Runtime.Serialization.DataMember]
        public AbIVoucherNumbering voucher_number;
        [System.Runtime.Serialization.DataMember]
        public string vdate;
        [System.Runtime.Serialization.DataMember]
        public string narration;
        [System.Runtime.Serialization.DataMember]
        public List<AbIMYMAdjustmentEntryDetail> detail;
        [System.Runtime.Serialization.DataMember]
        public List<AbAttachment> attachments;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public TransactionSubType sub_type;

        #region "Constructors"

        /// <summary>
        /// Every reference member starts non-null, so a new entry can be read by GetVoucherDetail
        /// without first being cleaned.
        /// </summary>
        public AbIMYMAdjustmentEntry()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.party = new AbIIDValue();
            this.location_b = new AbIIDValue();
            this.cash_account = new AbIIDValue();
            this.detail = new List<AbIMYMAdjustmentEntryDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();

        }

        #endregion

        #region "Functions"


        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {            
            // Copies the header's id, its location and party ids, the stored vno and vdate.
            // Because vno is read as stored, SetCombinedVNo must have run beforehand for it to be
            // current.
            return new AbIVoucherApprovalInfo() { vid = this.id, location_id = this.location.id, party_id = this.party.id, vno = this.voucher_number.vno, vtype = master_type, vdate = this.vdate, };            
        }
        /// <summary>
        /// Refills members left null, for example by a payload that omits them. Detail rows are not
        /// passed through their own clean-up here, so their ids stay as supplied.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.location == null)
            {
                this.location = new AbIIDValue();
            }
            if (this.party == null)
            {
                this.party = new AbIIDValue();
            }
            if (this.location_b == null)
            {
                this.location_b = new AbIIDValue();
            }
            if (this.cash_account == null)
            {
                this.cash_account = new AbIIDValue();
            }
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }

            if (this.detail == null)
            {
                this.detail = new List<AbIMYMAdjustmentEntryDetail>();
            }

            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject d = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            // The date counts as blank when converting vdate yields DBMinimumDate, and this is
            // checked before any line.
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            // A null or empty line list is rejected with InvalidData before any line is validated.
            if (this.detail == null || this.detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }
            else
            {
                // Lines are checked in list order, and the first non-Ok result is returned as is.
                // For example, a missing donor on line two hides a zero amount on line three.
                foreach (AbIMYMAdjustmentEntryDetail dd in this.detail)
                {
                    d = dd.IsValid(master_type, ui_mode);
                    if (d.ReturnCode != APIReturnCode.Ok)
                    {
                        return d;
                    }
                }
            }


            return new ABServiceRetObject(APIReturnCode.Ok, "");


        }

        #endregion

    }

 
}
