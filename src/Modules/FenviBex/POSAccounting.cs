/*
 * Models a settlement voucher with one header and a list of detail rows, plus the clean-up,
 * validation and approval-summary steps run on each. The header's SetDefaultValuesAndCleanData
 * assigns a Guid id, replaces null members with empty objects and cascades into every non-null
 * row. IsValid then requires four header ids to pass IsValidGUID, returning at the first that
 * fails. IsValid and GetVoucherDetail dereference location and the other header references without
 * null checks, so clean-up must run first on any instance whose members may be null.
 */
using System;
using System.Collections.Generic;

namespace FenviBex
{
    // -- POS Tender Deposit
    [System.Runtime.Serialization.DataContract]
    public class AbIPOSTenderSettlement : IABAPIClasses
    {
        [System.Runtime.Serialization.DataMember]
        public string id;
        [System.Runtime.Serialization.DataMember]
        public AbITransactionCommonPorperies common_property;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue location;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue tender;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue cash_bank_gl;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue charges_gl;      
        [System.Runtime.Serialization.DataMember]
        public AbIVoucherNumbering voucher_number;
        [System.Runtime.Serialization.DataMember]
        public string vdate;
        [System.Runtime.Serialization.DataMember]
        public string narration;
        [System.Runtime.Serialization.DataMember]
        public List<AbIPOSTenderSettlementDetail> tender_detail;
        [System.Runtime.Serialization.DataMember]
        public List<AbAttachment> attachments;

        #region "Constructors"

        /// <summary>
        /// Starts every reference member non-null, so a new header can be validated or summarised
        /// before clean-up.
        /// </summary>
        public AbIPOSTenderSettlement()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.tender = new AbIIDValue();
            this.cash_bank_gl = new AbIIDValue();
            this.charges_gl = new AbIIDValue();
            this.tender_detail = new List<AbIPOSTenderSettlementDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();

        }

        #endregion

        #region "Functions"


        /// <summary>
        /// Builds the approval summary, with voucher_detail carrying the narration as a remark. For
        /// example, narration Cash short gives "Remark: Cash short, " with the trailing comma and
        /// space, and a blank or whitespace narration gives an empty string.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo d = new AbIVoucherApprovalInfo();
            d.vid = this.id;
            d.location_id = this.location.id;
            d.vno = this.voucher_number.vno;
            d.vtype = master_type;
            d.vdate = this.vdate;
            string remark = "";

            if (string.IsNullOrWhiteSpace(this.narration) == false)
            {
                remark = remark + "Remark: " + this.narration + ", ";
            }
            d.voucher_detail = remark;
            return d;
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if (this.tender_detail == null)
            {
                this.tender_detail = new List<AbIPOSTenderSettlementDetail>();
            }
            // Each non-null row gets its own id through its clean-up; null entries are skipped and
            // stay in the list.
            foreach (AbIPOSTenderSettlementDetail detail in this.tender_detail)
            {
                if (detail != null)
                {
                    detail.SetDefaultValuesAndCleanData();
                }
            }

            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }


            // Header references are refilled after the rows and attachments; each check touches a
            // separate member, so their order does not change the result.
            if (this.location == null)
            {
                this.location = new AbIIDValue();
            }
            if (this.tender == null)
            {
                this.tender = new AbIIDValue();
            }
            if (this.cash_bank_gl == null)
            {
                this.cash_bank_gl = new AbIIDValue();
            }
            if (this.charges_gl == null)
            {
                this.charges_gl = new AbIIDValue();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject d = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            // Checks run in a fixed order (location, tender, cash/bank GL, charges GL), and only
            // the first failing id is reported, with Error. Rows, date and amounts are not checked
            // here.
            if (AbValidateData.IsValidGUID(this.location.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Location cannot be left blank");
            }
            if (AbValidateData.IsValidGUID(this.tender.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Tender cannot be left blank");
            }
            if (AbValidateData.IsValidGUID(this.cash_bank_gl.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Cash/Bank GL cannot be left blank");
            }
            if (AbValidateData.IsValidGUID(this.charges_gl.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Charges GL cannot be left blank");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");


        }

        #endregion

    }

    [System.Runtime.Serialization.DataContract]
    public class AbIPOSTenderSettlementDetail : IABAPIClasses
    {      
        [System.Runtime.Serialization.DataMember]
        public string id;
        [System.Runtime.Serialization.DataMember]
        public string ag_bill_no;
        [System.Runtime.Serialization.DataMember]
        public string ag_bill_date;
        [System.Runtime.Serialization.DataMember]
        public string ag_vid;
        [System.Runtime.Serialization.DataMember]
        public AbMenuMaster ag_vtype;
        /// <summary>
        /// Row amounts are held as doubles, and this class's IsValid does not range-check any of
        /// them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double tender_amount;
        [System.Runtime.Serialization.DataMember]
        public double pending;
        [System.Runtime.Serialization.DataMember]
        public double amount;
        [System.Runtime.Serialization.DataMember]
        public double charges;

        #region "Constructors"

        /// <summary>
        /// Leaves every member at its default: id stays null until clean-up, and the amounts are
        /// zero.
        /// </summary>
        public AbIPOSTenderSettlementDetail()
        {
        }

        #endregion

        #region "Functions"


        /// <summary>
        /// A row has no voucher data of its own, so only vtype is set on the returned record.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo abIVoucherApprovalInfo = new AbIVoucherApprovalInfo();
            abIVoucherApprovalInfo.vtype = master_type;
            return abIVoucherApprovalInfo;
        }
        public void SetDefaultValuesAndCleanData()
        {
            // Gives the row a new Guid id when id does not convert to a non-empty Guid; no other
            // member is defaulted.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }
        /// <summary>
        /// Always returns Ok whatever the row holds, so row content never fails validation here.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject d = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            return new ABServiceRetObject(APIReturnCode.Ok, "");


        }

        #endregion

    }
}
