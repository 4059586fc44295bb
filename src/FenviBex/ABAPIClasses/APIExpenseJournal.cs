/*
 * Holds an expense journal voucher as a data contract: header references, amounts with _fc and _lc
 * pairs, tax, TDS, ledger rows, item rows and attachments. The constructor creates the nested
 * objects and lists. SetDefaultValuesAndCleanData fills in an id and empty members, normalises
 * conversion_rate and ref_no, and cascades to each ledger and item row. IsValid checks party, date
 * and a non-empty ledger list, then delegates to each ledger row and stops at the first failure.
 * GetVoucherDetail reads location, party, voucher_number and category directly, so those must be
 * non-null when it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    #region Expense Voucher

    /// <summary>
    /// No DataMember sets a Name, so each field serialises under its snake_case field name as
    /// written.
    /// </summary>
    [DataContractAttribute]
    public class AbIExpenseJournalVoucher : IABAPIClasses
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
        public AbIIDValue party;
        [DataMember]
        public AbIIDValue item;
        [DataMember]
        public String ref_no;
        [DataMember]
        public String ref_date;
        [DataMember]
        public String currency_code;
        [DataMember]
        public double conversion_rate;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public String vdate;
        [DataMember]
        public String narration;
        [DataMember]
        public double net_amount_fc;
        [DataMember]
        public double net_amount_lc;
        [DataMember]
        public double taxable_fc;
        [DataMember]
        public double taxable_lc;
        [DataMember]
        public AbIIDValue tax_code;
        [DataMember]
        public double tax_amount_fc;
        [DataMember]
        public double tax_amount_lc;
        [DataMember]
        public double round_off_fc;
        [DataMember]
        public double round_off_lc;
        [DataMember]
        public double bill_amount_fc;
        [DataMember]
        public double bill_amount_lc;
        [DataMember]
        public double cgst_amount;
        [DataMember]
        public double sgst_amount;
        [DataMember]
        public double igst_amount;
        [DataMember]
        public AbITDSInfo tds_info;
        [DataMember]
        public List<AbLedgerDetail> ledger_detail;
        /// <summary>
        /// IsRequired = false is the default for a DataMember, so this member behaves like the
        /// others when a payload omits it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<AbItemDetail> item_detail;
        [DataMember]
        public List<AbAttachment> attachments;

        /// <summary>
        /// Pre-creates every reference member except the string fields, so a new instance can be
        /// read (for example location.id) without null checks.
        /// </summary>
        public AbIExpenseJournalVoucher()
        {
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            category = new AbIIDValue();
            party = new AbIIDValue();
            tax_code = new AbIIDValue();
            ledger_detail = new List<AbLedgerDetail>();
            attachments = new List<AbAttachment>();
            common_property = new AbITransactionCommonPorperies();
            tds_info = new AbITDSInfo();
            item = new AbIIDValue();
            item_detail = new List<AbItemDetail>();
        }

        /// <summary>
        /// Header fields are copied one by one, item rows and then ledger rows go through
        /// ABConvert.UpdateVoucherApprovalInfo, and the narration becomes the detail text; for
        /// example, narration "Office rent" gives "Remark: Office rent, ".
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_approval_info = new AbIVoucherApprovalInfo();

            voucher_approval_info.vid = this.id;
            voucher_approval_info.location_id = this.location.id;
            voucher_approval_info.party_id = this.party.id;
            voucher_approval_info.vno = this.voucher_number.vno;
            voucher_approval_info.vtype = master_type;
            voucher_approval_info.vdate = this.vdate;
            voucher_approval_info.document_category_id = this.category.id;
            // Two overloads are called, one taking item rows and one taking ledger rows, with item
            // rows passed first.
            ABConvert.UpdateVoucherApprovalInfo(voucher_approval_info, this.item_detail);
            ABConvert.UpdateVoucherApprovalInfo(voucher_approval_info, this.ledger_detail);
            
            // A blank or whitespace narration leaves voucher_detail as an empty string; otherwise
            // the text keeps a trailing ", ".
            string remark_narration = "";
            if (!string.IsNullOrWhiteSpace(this.narration))
            {
                remark_narration = remark_narration + "Remark: " + this.narration + ", ";
            }
            voucher_approval_info.voucher_detail = remark_narration;

            return voucher_approval_info;
        }

        /// <summary>
        /// Only common_property, voucher_number and the three lists are re-created when null;
        /// location, category, party, item, tax_code and tds_info are left as they are.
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
            if (this.ledger_detail == null)
            {
                this.ledger_detail = new List<AbLedgerDetail>();
            }
            // The list is made non-null first, so this loop never runs over a null list.
            foreach (AbLedgerDetail ld in this.ledger_detail)
            {
                ld.SetDefaultValuesAndCleanData();
            }
            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }
            foreach (AbItemDetail item_row in this.item_detail)
            {
                item_row.SetDefaultValuesAndCleanData();
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
            
            // A rate of zero, which is also the default for a double omitted from a payload,
            // becomes 1; negative and other non-zero values are kept.
            if (this.conversion_rate == 0)
            {
                this.conversion_rate = 1;
            }
            // A null ref_no becomes "", is trimmed, and is passed to LeftString with a limit of
            // 50.
            this.ref_no = ABConvert.LeftString((this.ref_no ?? "").Trim(), 50);
        }

        /// <summary>
        /// The checks run in a fixed order and the first failing message is returned; the initial
        /// ret_obj value is only a placeholder that the row loop overwrites.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_obj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            // party itself is dereferenced here, so it must not be null.
            if (!AbValidateData.IsValidGUID(this.party.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank");
            }

            // A vdate that converts to DBMinimumDate is reported as blank.
            if (ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            if (this.ledger_detail == null || this.ledger_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            // Each row is validated with the same master_type and ui_mode, and its non-Ok result
            // is returned unchanged.
            foreach (AbLedgerDetail li in this.ledger_detail)
            {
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
