/*
 * Holds a general journal voucher whose body is a list of ledger lines, each with a debit or
 * credit side and a local-currency amount. SetDefaultValuesAndCleanData fills missing objects,
 * lets every ledger line normalise itself and copies the voucher narration into lines with a blank
 * remark. IsValid checks the date and that at least one line exists, then hands each line to its
 * own IsValid. GetVoucherDetail sums the debit amounts into an approval record and passes the
 * lines to ABConvert.UpdateVoucherApprovalInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    #region journalVouchers

    [DataContractAttribute]
    public class AbIJournalVoucher : IABAPIClasses
    {
        [DataMember]
        public String id;
        /// <summary>
        /// Optional, and not read by any method in this class.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String tally_id;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue category;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public String vdate;
        [DataMember]
        public String narration;
        [DataMember]
        public List<AbLedgerDetail> ledger_detail;
        [DataMember]
        public List<AbAttachment> attachments;
        /// <summary>
        /// Optional, and not read by any method in this class.
        /// </summary>
        [DataMember(IsRequired = false)]
        public TransactionSubType sub_type;

        public AbIJournalVoucher()
        {
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            category = new AbIIDValue();
            ledger_detail = new List<AbLedgerDetail>();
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
            // Only debit lines are summed, so for a balanced voucher the amount equals one side:
            // lines Debit 500, Debit 300 and Credit 800 give 800. When ledger_detail is null,
            // amount keeps its default.
            if (this.ledger_detail != null)
            {
                double total_amount = 0;
                foreach (AbLedgerDetail li in this.ledger_detail)
                {
                    if (li.debit_credit == AbDebitCredit.Debit)
                    {
                        total_amount += li.amount_lc;
                    }
                }
                voucher_approval_info.amount = total_amount;
            }
            // Runs after amount is set and receives the same line list, including when that list
            // is null.
            ABConvert.UpdateVoucherApprovalInfo(voucher_approval_info, this.ledger_detail);

            string remark_narration = "";
            if (!string.IsNullOrWhiteSpace(this.narration))
            {
                remark_narration = remark_narration + "Remark: " + this.narration + ", ";
            }
            voucher_approval_info.voucher_detail = remark_narration;

            return voucher_approval_info;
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
            if (this.ledger_detail == null)
            {
                this.ledger_detail = new List<AbLedgerDetail>();
            }
            // The list was made non-null just above, so this loop always has a list to walk.
            foreach (AbLedgerDetail ld in this.ledger_detail)
            {
                ld.SetDefaultValuesAndCleanData();
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }

            // Add All Narration to Account Detail Remark column for all line items
            if (!string.IsNullOrWhiteSpace(this.narration))
            {
                // Only blank remarks are filled, so a line's own remark wins: with narration
                // "Rent", lines with remarks "" and "Deposit" end up as "Rent" and "Deposit".
                foreach (AbLedgerDetail ld in this.ledger_detail)
                {
                    if (string.IsNullOrWhiteSpace(ld.remark))
                    {
                        ld.remark = this.narration;
                    }
                }
            }
        }

        /// <summary>
        /// Rules run in order: date, then non-empty lines, then each line in list order.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_obj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            // A null list and an empty list are both rejected with the same message.
            if (this.ledger_detail == null || this.ledger_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            foreach (AbLedgerDetail li in this.ledger_detail)
            {
                // The first line whose check is not Ok ends validation, and its own result is
                // returned unchanged.
                ret_obj = li.IsValid(master_type, ui_mode);
                if (ret_obj.ReturnCode != APIReturnCode.Ok)
                {
                    return ret_obj;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    #endregion

}
