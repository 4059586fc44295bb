/*
 * Defines the serializable expense claim: a header with voucher numbering, date, location,
 * employee, cash/bank GL and attachments, over a list of AbIExpenseClaimDetail rows that each
 * carry an expense head and an amount. Both classes expose the same three methods.
 * SetDefaultValuesAndCleanData replaces null members with empty instances and assigns a Guid id
 * when none is present. IsValid checks the data, and GetVoucherDetail builds an
 * AbIVoucherApprovalInfo summary. The header methods delegate to each row's IsValid and sum the
 * row amounts, and they read nested members directly, so the defaults should be applied before
 * validating or summarising.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// One expense line of a claim. Its id is separate from the header's id, and
    /// SetDefaultValuesAndCleanData fills it in when it is missing.
    /// </summary>
    [DataContract]
    public class AbIExpenseClaimDetail : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue expese_head;

        /// <summary>
        /// Optional in the data contract. The constructor sets an empty AbIIDValue, and
        /// SetDefaultValuesAndCleanData restores one whenever incoming data leaves it null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbIIDValue expese_head_master;

        /// <summary>
        /// The claimed amount. IsValid rejects zero or negative values, and the header's
        /// GetVoucherDetail totals this field rather than approved_amount.
        /// </summary>
        [DataMember]
        public double amount;

        [DataMember]
        public string remark;

        [DataMember]
        public double approved_amount;

        [DataMember]
        public string approval_remark;

        /// <summary>
        /// Five free attribute slots. Each defaults to an empty AbIIDValue, so callers can read .id
        /// without checking for null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbIIDValue attribute1;
        [DataMember(IsRequired = false)]
        public AbIIDValue attribute2;
        [DataMember(IsRequired = false)]
        public AbIIDValue attribute3;
        [DataMember(IsRequired = false)]
        public AbIIDValue attribute4;
        [DataMember(IsRequired = false)]
        public AbIIDValue attribute5;
        [DataMember(IsRequired = false)]
        public AbILedgerInfo ledger_info;

        public AbIExpenseClaimDetail()
        {
            this.expese_head = new AbIIDValue();
            this.expese_head_master = new AbIIDValue();
            this.attribute1 = new AbIIDValue();
            this.attribute2 = new AbIIDValue();
            this.attribute3 = new AbIIDValue();
            this.attribute4 = new AbIIDValue();
            this.attribute5 = new AbIIDValue();
            this.ledger_info = new AbILedgerInfo();
        }

        /// <summary>
        /// Builds a row-level summary that carries only vtype and voucher_detail. For remark "Taxi
        /// fare" the detail is "Remark: Taxi fare, " with the trailing separator. A blank or
        /// whitespace-only remark yields an empty string.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_info = new AbIVoucherApprovalInfo() { vtype = master_type };
            string detail_str = "";
            if (!string.IsNullOrWhiteSpace(this.remark))
            {
                detail_str += "Remark: " + this.remark + ", ";
            }


            voucher_info.voucher_detail = detail_str;
            return voucher_info;
        }

        /// <summary>
        /// Normalises a row after it arrives. Every null reference member is replaced by an empty
        /// instance. An id that converts to Guid.Empty is replaced by a fresh Guid string, so
        /// repeated calls keep an existing valid id.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (this.expese_head == null)
            {
                this.expese_head = new AbIIDValue();
            }

            if (this.expese_head_master == null)
            {
                this.expese_head_master = new AbIIDValue();
            }

            if (this.attribute1 == null)
            {
                this.attribute1 = new AbIIDValue();
            }

            if (this.attribute2 == null)
            {
                this.attribute2 = new AbIIDValue();
            }

            if (this.attribute3 == null)
            {
                this.attribute3 = new AbIIDValue();
            }

            if (this.attribute4 == null)
            {
                this.attribute4 = new AbIIDValue();
            }

            if (this.attribute5 == null)
            {
                this.attribute5 = new AbIIDValue();
            }

            if (this.ledger_info == null)
            {
                this.ledger_info = new AbILedgerInfo();
            }
        }

        /// <summary>
        /// Checks only the amount. master_type and ui_mode are accepted but not read. An amount of
        /// 0 or -5 returns InvalidData with the message below, while 0.01 passes.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (this.amount <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount cannot be zero or less");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// The claim header, which owns the detail rows and the attachments list.
    /// </summary>
    [DataContract]
    public class AbIExpenseClaim : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIIDValue employee;

        [DataMember]
        public string remark;

        [DataMember(IsRequired = false)]
        public bool processed;

        [DataMember]
        public AbIIDValue cash_bank_gl;

        [DataMember]
        public string cheque_no;

        [DataMember(IsRequired = false)]
        public AbIIDValue attribute1;
        [DataMember(IsRequired = false)]
        public AbIIDValue attribute2;
        [DataMember(IsRequired = false)]
        public AbIIDValue attribute3;
        [DataMember(IsRequired = false)]
        public AbIIDValue attribute4;
        [DataMember(IsRequired = false)]
        public AbIIDValue attribute5;

        /// <summary>
        /// Rows of the claim. The header's IsValid rejects a null or empty list.
        /// </summary>
        [DataMember]
        public List<AbIExpenseClaimDetail> detail;

        [DataMember(IsRequired = false)]
        public List<AbAttachment> attachments;

        public AbIExpenseClaim()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.common_property = new AbITransactionCommonPorperies();
            this.location = new AbIIDValue();
            this.employee = new AbIIDValue();

            this.cash_bank_gl = new AbIIDValue();

            this.detail = new List<AbIExpenseClaimDetail>();
            this.attachments = new List<AbAttachment>();
            this.attribute1 = new AbIIDValue();
            this.attribute2 = new AbIIDValue();
            this.attribute3 = new AbIIDValue();
            this.attribute4 = new AbIIDValue();
            this.attribute5 = new AbIIDValue();
        }


        /// <summary>
        /// Copies the header identifiers into the approval summary and totals the rows' amount; for
        /// example, rows of 150.5 and 49.5 give 200. It reads location, employee, voucher_number
        /// and detail without null checks, so SetDefaultValuesAndCleanData should run first. An
        /// empty detail list gives an amount of 0.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_info = new AbIVoucherApprovalInfo();
            voucher_info.vid = this.id;
            voucher_info.location_id = this.location.id;
            voucher_info.vno = this.voucher_number.vno;
            voucher_info.vtype = master_type;
            voucher_info.vdate = this.vdate;
            voucher_info.employee_id = this.employee.id;
            string detail_str = "";
            if (!string.IsNullOrWhiteSpace(this.remark))
            {
                detail_str += "Remark: " + this.remark + ", ";
            }

            voucher_info.amount = 0;
            foreach (AbIExpenseClaimDetail idetail in this.detail)
            {
                voucher_info.amount += idetail.amount;
            }
            voucher_info.voucher_detail = detail_str;
            return voucher_info;
        }

        /// <summary>
        /// Only the header's own members are defaulted here. Rows in detail keep the state they
        /// arrived with and need their own SetDefaultValuesAndCleanData call.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }

            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }

            if (this.location == null)
            {
                this.location = new AbIIDValue();
            }

            if (this.employee == null)
            {
                this.employee = new AbIIDValue();
            }

            if (this.cash_bank_gl == null)
            {
                this.cash_bank_gl = new AbIIDValue();
            }

            if (this.attribute1 == null)
            {
                this.attribute1 = new AbIIDValue();
            }

            if (this.attribute2 == null)
            {
                this.attribute2 = new AbIIDValue();
            }

            if (this.attribute3 == null)
            {
                this.attribute3 = new AbIIDValue();
            }

            if (this.attribute4 == null)
            {
                this.attribute4 = new AbIIDValue();
            }

            if (this.attribute5 == null)
            {
                this.attribute5 = new AbIIDValue();
            }

            if (this.detail == null)
            {
                this.detail = new List<AbIExpenseClaimDetail>();
            }

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
        }

        /// <summary>
        /// Requires at least one row. It then validates the rows in list order and returns the
        /// first failing row's result unchanged, so the caller sees that row's message. Ok is
        /// returned only when every row passes.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retobject = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (this.detail == null || this.detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No Row to save");
            }

            foreach (var item in this.detail)
            {
                retobject = item.IsValid(master_type, ui_mode);
                if (retobject.ReturnCode != APIReturnCode.Ok)
                {
                    return retobject;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
