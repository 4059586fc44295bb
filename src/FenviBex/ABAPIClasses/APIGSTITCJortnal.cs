/*
 * Holds a GST input tax credit reversal voucher: the CGST, SGST, IGST and cess amounts being
 * reversed, the debit ledger and the reversal reason, plus an internal payable credit line and
 * expense debit line with their own amounts. The constructor and SetDefaultValuesAndCleanData
 * prepare nested objects. IsValid checks only the voucher date. GetVoucherDetail copies id,
 * location, number, date and remarks into an approval record.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    #region GSTITC reversal Voucher

    [DataContractAttribute]
    public class AbIGSTITCReverseVoucher : IABAPIClasses
    {
        #region Member variables

        [DataMember]
        public String id;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public ABGSTITCReversalReason reversal_reason;

        // Input
        [DataMember]
        public double input_cgst;
        /// <summary>
        /// Like input_cgst, these amounts are doubles that default to 0, and IsValid puts no range
        /// or sign rule on any of them.
        /// </summary>
        [DataMember]
        public double input_sgst;
        [DataMember]
        public double input_igst;
        [DataMember]
        public double input_cess;
        [DataMember]
        public AbIIDValue debit_ledger;

        // Internal
        [DataMember]
        public AbIIDValue int_payable_credit_gl;
        /// <summary>
        /// Each internal amount pairs with the ledger field just above it; nothing here checks that
        /// the two internal amounts agree with each other or with the inputs.
        /// </summary>
        [DataMember]
        public double int_payable_credit_amount;
        [DataMember]
        public AbIIDValue int_expense_debit_gl;
        [DataMember]
        public double int_expense_debit_amount;

        // Common
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public String vdate;
        /// <summary>
        /// Capitalised unlike the other vouchers' remark fields; with no Name set on DataMember,
        /// the serialized member name is also "Remarks".
        /// </summary>
        [DataMember(IsRequired = false)]
        public String Remarks;
        /// <summary>
        /// Neither the constructor nor SetDefaultValuesAndCleanData assigns attachments, so code
        /// reading it must allow for null.
        /// </summary>
        [DataMember]
        public List<AbAttachment> attachments;

        #endregion

        #region constructors and methods
        /// <summary>
        /// reversal_reason is left at its default value and attachments stays null.
        /// </summary>
        public AbIGSTITCReverseVoucher()
        {
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            debit_ledger = new AbIIDValue();
            int_payable_credit_gl = new AbIIDValue();
            int_expense_debit_gl = new AbIIDValue();
            common_property = new AbITransactionCommonPorperies();
        }

        /// <summary>
        /// Builds the record the same way as the other vouchers; Remarks supplies the "Remark: ...,
        /// " text, and amount and category are not set.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_approval_info = new AbIVoucherApprovalInfo();

            voucher_approval_info.vid = this.id;
            voucher_approval_info.location_id = this.location.id;
            voucher_approval_info.vno = this.voucher_number.vno;
            voucher_approval_info.vtype = master_type;
            voucher_approval_info.vdate = this.vdate;

            string remark_narration = "";
            if (!string.IsNullOrWhiteSpace(this.Remarks))
            {
                remark_narration = remark_narration + "Remark: " + this.Remarks + ", ";
            }
            voucher_approval_info.voucher_detail = remark_narration;

            return voucher_approval_info;
        }

        /// <summary>
        /// A voucher whose id converts to Guid.Empty gets a new GUID string; common_property and
        /// voucher_number are recreated only when null.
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
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
        }

        /// <summary>
        /// The date is the only rule, so a voucher with all tax amounts at zero still returns Ok.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_obj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
        #endregion
    }

    #endregion
}
