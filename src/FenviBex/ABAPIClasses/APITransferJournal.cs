/*
 * Holds a transfer journal voucher that moves an amount from one tender to another. It also
 * carries a tender number, a dated field, a bank reference and optional bank charges with their
 * ledger. SetDefaultValuesAndCleanData replaces every missing nested object with an empty one, so
 * later reads of their id fields find an object. IsValid checks the date and requires a positive
 * amount. GetVoucherDetail copies identity, category, amount and narration into an approval
 * record.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContractAttribute]
    public class AbITransferJournalVoucher : IABAPIClasses
    {
        [DataMember]
        public String id;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue category;
        [DataMember]
        public AbIIDValue from_tender;
        [DataMember]
        public AbIIDValue to_tender;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public String vdate;
        /// <summary>
        /// tender_no and dated stay plain strings; neither is parsed or checked by IsValid.
        /// </summary>
        [DataMember]
        public String tender_no;
        [DataMember]
        public String dated;
        [DataMember]
        public AbIIDValue bank_ref;
        /// <summary>
        /// The only amount IsValid checks and the only one copied to the approval record.
        /// </summary>
        [DataMember]
        public double amount;
        [DataMember(IsRequired = false)]
        public AbIIDValue bank_charges_gl;
        /// <summary>
        /// Optional and unchecked; it is not added to amount anywhere in this class.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double bank_charges;
        [DataMember]
        public String narration;
        [DataMember]
        public List<AbAttachment> attachments;
        public AbITransferJournalVoucher()
        {
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            category = new AbIIDValue();
            from_tender = new AbIIDValue();
            to_tender = new AbIIDValue();
            bank_ref = new AbIIDValue();
            bank_charges_gl = new AbIIDValue();
            attachments = new List<AbAttachment>();
            common_property = new AbITransactionCommonPorperies();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_approval_info = new AbIVoucherApprovalInfo();

            voucher_approval_info.vid = this.id;
            voucher_approval_info.location_id = this.location.id;
            voucher_approval_info.vno = this.voucher_number.vno;
            voucher_approval_info.vtype = master_type;
            voucher_approval_info.vdate = this.vdate;
            voucher_approval_info.document_category_id = this.category.id;
            // The approval amount is the transfer amount alone: amount 1000 with bank_charges 15
            // reports 1000.
            voucher_approval_info.amount = this.amount;

            string remark_narration = "";
            if (!string.IsNullOrWhiteSpace(this.narration))
            {
                remark_narration = remark_narration + "Remark: " + this.narration + ", ";
            }
            voucher_approval_info.voucher_detail = remark_narration;
            
            return voucher_approval_info;
        }

        /// <summary>
        /// Covers location, category, both tenders, the bank reference, the bank charges ledger and
        /// attachments, as well as id, common_property and voucher_number.
        /// </summary>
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
            if (this.location == null)
            {
                this.location = new AbIIDValue();
            }
            if (this.category == null)
            {
                this.category = new AbIIDValue();
            }
            if (this.from_tender == null)
            {
                this.from_tender = new AbIIDValue();
            }
            if (this.to_tender == null)
            {
                this.to_tender = new AbIIDValue();
            }
            if (this.bank_ref == null)
            {
                this.bank_ref = new AbIIDValue();
            }
            if (this.bank_charges_gl == null)
            {
                this.bank_charges_gl = new AbIIDValue();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if(this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_obj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if(ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            // Zero and negative amounts fail, while 0.01 passes; bank_charges has no matching
            // rule.
            if (amount <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount should be greater than Zero");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
