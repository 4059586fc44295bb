/*
 * Defines the invoice document used for sales, purchase, return and job-work vouchers, with its
 * party, dates, charges, logistics and item lines. The document is built by the constructor, then
 * normalised by SetDefaultValuesAndCleanData. That method re-creates missing sub-objects and
 * lists, cleans each item line and rolls the item-level claimed amounts up into
 * document_billing_charges. IsValid then applies rules that depend on the AbMenuMaster voucher
 * type and returns the first failure it finds. It delegates to document_extin and to each item
 * line before it checks the item total against bill_value. GetVoucherDetail flattens key fields
 * into an AbIVoucherApprovalInfo for approval handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIInvoice : IABAPIClasses
    {
        [DataMember()]
        public string id;
        [DataMember()]
        public AbITransactionCommonPorperies common_property;
        [DataMember()]
        public AbIIDValue location;
        [DataMember()]
        public int gst_type;
        [DataMember(IsRequired = false)]
        public bool rcm_applicable;
        [DataMember(IsRequired = false)]
        public AbIPartyRateInfo party_rate_info;
        [DataMember(IsRequired = false)]
        public AbIDocumentExtin document_extin;
        [DataMember()]
        public AbIIDValue warehouse;
        [DataMember(IsRequired = false)]
        public ABReasonForIssueNote reason_for_issue_note;
        [DataMember(IsRequired = false)]
        public string tally_id;
        [DataMember(IsRequired = false)]
        public string ref_vno;
        [DataMember()]
        public AbIIDValue category;

        [DataMember(IsRequired = false)]
        public double gst_tds_tax_rate;
        [DataMember(IsRequired = false)]
        public double gst_tds_taxable;
        [DataMember(IsRequired = false)]
        public double gst_tds_tax_amount;

        [DataMember()]
        public AbIIDValue cash_bank_gl;
        [DataMember(IsRequired = false)]
        public string tender_no;
        [DataMember(IsRequired = false)]
        public double receipt_amount;
        [DataMember()]
        public AbInvoiceType type;
        [DataMember(IsRequired = false)]
        public AbPaymentLink payment_link;
        [DataMember()]
        public AbIIDValue party;
        [DataMember(IsRequired = false)]
        public AbIIDValue process;
        [DataMember(IsRequired = false)]
        public AbIIDValue jobcard;
        [DataMember(IsRequired = false)]
        public string party_email;
        [DataMember(IsRequired = false)]
        public AbEMIInfo emi_info;
        [DataMember(IsRequired = false)]
        public string location_state_id;
        [DataMember(IsRequired = false)]
        public string party_state_id;
        [DataMember()]
        public string currency_code;
        /// <summary>
        /// SetDefaultValuesAndCleanData replaces 0 with 1; other values are kept.
        /// </summary>
        [DataMember()]
        public double conversion_rate;
        [DataMember()]
        public int tax_style;
        [DataMember(IsRequired = false)]
        public ABPaymentStageOption payment_stage;
        [DataMember()]
        public AbIIDValue salesman;
        [DataMember()]
        public AbIVoucherNumbering voucher_number;
        [DataMember()]
        public string vdate;
        /// <summary>
        /// Trimmed and passed to ABConvert.LeftString with 50 when cleaned. For purchase bills and
        /// job-work outward invoices without tally_id, IsValid also requires it and rejects more
        /// than 16 characters.
        /// </summary>
        [DataMember()]
        public string ref_no;
        [DataMember()]
        public string ref_date;
        [DataMember(IsRequired = false)]
        public string ag_bill_no;
        [DataMember(IsRequired = false)]
        public string ag_bill_date;
        [DataMember(IsRequired = false)]
        public AbIIDValue agent;
        [DataMember()]
        public string billing_address;
        [DataMember()]
        public string party_gst_no;
        [DataMember()]
        public string party_contact_person;
        [DataMember()]
        public string shipping_address;
        [DataMember(IsRequired = false)]
        public AbIIDValue payment_term;
        [DataMember()]
        public string due_date;
        [DataMember(IsRequired = false)]
        public string remark;
        [DataMember()]
        public AbIDocumentBillingCharges document_billing_charges;
        [DataMember()]
        public AbILogistic logistic;
        [DataMember(IsRequired = false)]
        public AbDisplayPartyInfo party_info;
        [DataMember()]
        public AbITDSInfo tds_info;
        [DataMember(IsRequired = false)]
        public List<string> udf_list;
        [DataMember(IsRequired = false)]
        public List<AbIIDValue> ledger_attribute_list;
        [DataMember()]
        public List<AbItemDetail> item_detail;
        [DataMember(IsRequired = false)]
        public List<AbAttachment> attachments;
        [DataMember(IsRequired = false)]
        public List<AbTallyLedgerDetail> tally_ledger_detail;
        [DataMember(IsRequired = false)]
        public string pick_pack_id;
        [DataMember(IsRequired = false)]
        public AbIIDValue shipping_address_master;
        /// <summary>
        /// Creates the sub-objects and lists the other methods dereference. party_rate_info,
        /// reason_for_issue_note, payment_link and payment_stage are not created here and stay at
        /// their defaults.
        /// </summary>
        public AbIInvoice()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.document_extin = new AbIDocumentExtin();
            this.location = new AbIIDValue();
            this.warehouse = new AbIIDValue();
            this.category = new AbIIDValue();
            this.party = new AbIIDValue();
            this.process = new AbIIDValue();
            this.salesman = new AbIIDValue();
            this.agent = new AbIIDValue();
            this.payment_term = new AbIIDValue();
            this.logistic = new AbILogistic();
            this.document_billing_charges = new AbIDocumentBillingCharges();
            this.udf_list = new List<string>();
            this.ledger_attribute_list = new List<AbIIDValue>();
            this.item_detail = new List<AbItemDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
            this.tds_info = new AbITDSInfo();
            this.cash_bank_gl = new AbIIDValue();
            this.jobcard = new AbIIDValue();
            this.shipping_address_master = new AbIIDValue();
            this.emi_info = new AbEMIInfo();
            this.party_info = new AbDisplayPartyInfo();
        }

        /// <summary>
        /// Reads voucher_number, location, party, category, document_billing_charges, salesman,
        /// warehouse and cash_bank_gl without null checks, so those must be set before the call.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();
            info.vid = this.id;
            info.vno = this.voucher_number.vno;
            info.vdate = this.vdate;
            info.vtype = master_type;
            info.location_id = this.location.id;
            info.party_id = this.party.id;
            info.document_category_id = this.category.id;
            info.amount = this.document_billing_charges.bill_amount;
            info.salesman_id = this.salesman.id;
            info.warehouse_id = this.warehouse.id;
            // Hands the item lines to ABConvert so it can add item-based data to the same info
            // object.
            ABConvert.UpdateVoucherApprovalInfo(info, this.item_detail);
            // Joins the non-blank optional parts as "Label: value, " pieces. With ref_no "A12" and
            // remark "urgent", detail becomes "Ref.No.: A12, Remark: urgent, ". It ends as an
            // empty string if all three parts are blank.
            string detail = "";
            if (!string.IsNullOrWhiteSpace(this.ref_no))
            {
                detail += "Ref.No.: " + this.ref_no + ", ";
            }
            if (!string.IsNullOrWhiteSpace(this.cash_bank_gl.name))
            {
                detail += "Cash/Bank: " + this.cash_bank_gl.name + ", ";
            }
            if (!string.IsNullOrWhiteSpace(this.remark))
            {
                detail += "Remark: " + this.remark + ", ";
            }
            // Trim must run first so the trailing space goes and TrimEnd can then drop the final
            // comma, giving "Ref.No.: A12, Remark: urgent".
            detail = detail.Trim().TrimEnd(',');
            info.voucher_detail = detail;
            return info;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Gives the invoice a fresh GUID string when id is missing or does not convert to a
            // non-empty GUID. An id that converts to a valid GUID is kept.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.document_extin == null)
            {
                this.document_extin = new AbIDocumentExtin();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if (this.emi_info == null)
            {
                this.emi_info = new AbEMIInfo();
            }
            if (this.party_info == null)
            {
                this.party_info = new AbDisplayPartyInfo();
            }
            if (this.shipping_address_master == null)
            {
                this.shipping_address_master = new AbIIDValue();
            }
            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }
            // The four claimed totals are zeroed before being rebuilt from the items, so calling
            // this method again does not add the item amounts twice.
            this.document_billing_charges.less_adv_claimed_amt = 0;
            this.document_billing_charges.less_ret1_claimed_amt = 0;
            this.document_billing_charges.less_ret2_claimed_amt = 0;
            this.document_billing_charges.less_ret3_claimed_amt = 0;
            foreach (AbItemDetail detail in this.item_detail)
            {
                // Each line is cleaned before its claimed amounts are read, so the sums use the
                // cleaned values.
                detail.SetDefaultValuesAndCleanData();
                this.document_billing_charges.less_adv_claimed_amt += detail.less_adv_claimed_amt;
                this.document_billing_charges.less_ret1_claimed_amt += detail.less_ret1_claimed_amt;
                this.document_billing_charges.less_ret2_claimed_amt += detail.less_ret2_claimed_amt;
                this.document_billing_charges.less_ret3_claimed_amt += detail.less_ret3_claimed_amt;
            }
            // Example: bill_amount 1000, advance 100, retention1 50 and the other two 0 give
            // net_bill_claimed_amt 850.
            this.document_billing_charges.net_bill_claimed_amt = this.document_billing_charges.bill_amount - this.document_billing_charges.less_adv_claimed_amt - this.document_billing_charges.less_ret1_claimed_amt - this.document_billing_charges.less_ret2_claimed_amt - this.document_billing_charges.less_ret3_claimed_amt;
            if (this.process == null)
            {
                this.process = new AbIIDValue();
            }
            if (this.jobcard == null)
            {
                this.jobcard = new AbIIDValue();
            }
            if (this.logistic == null)
            {
                this.logistic = new AbILogistic();
            }
            this.logistic.SetDefaultValuesAndCleanData();
            if (this.udf_list == null)
            {
                this.udf_list = new List<string>();
            }
            // Starts from the current count, so a list of 3 gets two empty strings and one of 5 or
            // more gets none.
            for (int i = this.udf_list.Count; i < 5; i++)
            {
                this.udf_list.Add(string.Empty);
            }
            if (this.ledger_attribute_list == null)
            {
                this.ledger_attribute_list = new List<AbIIDValue>();
            }
            // Same padding as udf_list: at least five entries, each added one an empty AbIIDValue.
            for (int j = this.ledger_attribute_list.Count; j < 5; j++)
            {
                this.ledger_attribute_list.Add(new AbIIDValue());
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
            if (this.conversion_rate == 0)
            {
                this.conversion_rate = 1;
            }
            // ref_no, ag_bill_no and ag_bill_date are set to "" when null so the Trim calls below
            // cannot fail. ag_bill_date is only defaulted, not trimmed or shortened.
            if (this.ref_no == null)
            {
                this.ref_no = "";
            }
            if (this.ag_bill_no == null)
            {
                this.ag_bill_no = "";
            }
            if (this.ag_bill_date == null)
            {
                this.ag_bill_date = "";
            }
            this.ref_no = ABConvert.LeftString(this.ref_no.Trim(), 50);
            this.ag_bill_no = ABConvert.LeftString(this.ag_bill_no.Trim(), 50);
            // A zero gross_value is taken to mean unset and is copied from bill_value.
            if (this.document_billing_charges != null && this.document_billing_charges.gross_value == 0)
            {
                this.document_billing_charges.gross_value = this.document_billing_charges.bill_value;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure is returned with its message and, for
        /// some checks, the UI control name to focus. Most failures use InvalidData, but the total
        /// mismatch uses Error.
        /// </summary>
        public FenviBex.ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret = new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            if (!AbValidateData.IsValidGUID(this.party.id))
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank", "txtParty");
            }
            if (master_type == AbMenuMaster.Et_JobWorkInwardInvoice || master_type == AbMenuMaster.Et_JobWorkOutwardInvoice)
            {
                if (!AbValidateData.IsValidGUID(this.process.id))
                {
                    return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Process cannot be left blank", "txtProcess");
                }
            }
            if (master_type == AbMenuMaster.Et_InvoiceAgainstJobcard)
            {
                if (!AbValidateData.IsValidGUID(this.jobcard.id))
                {
                    return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Jobcard cannot be left blank", "txtProcess");
                }
            }
            // A vdate that converts to ABConvert.DBMinimumDate counts as blank. The same test is
            // used for ref_date and due_date below.
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank", "dtVDate");
            }
            if (this.item_detail == null || this.item_detail.Count <= 0)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }
            if (!string.IsNullOrWhiteSpace(this.party_email))
            {
                string[] party_emails = this.party_email.Split(',');
                foreach (string email_info in party_emails)
                {
                    string[] emails = email_info.Split(';');
                    foreach (string email in emails)
                    {
                        if (!AbValidateData.IsValidEmail(email.Trim()))
                        {
                            return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Email: " + email_info.Trim(), "txtEmail");
                        }
                    }
                }
            }
            // The supplier invoice checks are skipped entirely when tally_id has a value.
            if (string.IsNullOrWhiteSpace(this.tally_id))
            {
                if (master_type == AbMenuMaster.Et_PurchaseBill || master_type == AbMenuMaster.Et_JobWorkOutwardInvoice)
                {
                    if (string.IsNullOrWhiteSpace(this.ref_no))
                    {
                        return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Supplier Invoice Number cannot be left blank.", "txtRefNo");
                    }
                    if (this.ref_no.Length > 16)
                    {
                        return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Supplier Invoice Number length cannot be greater than 16 digit.", "txtRefNo");
                    }
                    if (ABConvert.ToDateTimeFromString(this.ref_date, "") == ABConvert.DBMinimumDate)
                    {
                        return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Supplier Invoice Date cannot be left blank.", "dtRefDate");
                    }
                    // Compares full date-time values, so a ref_date later on the same day as vdate
                    // also fails.
                    if (ABConvert.ToDateTimeFromString(this.ref_date, "") > ABConvert.ToDateTimeFromString(this.vdate, ""))
                    {
                        return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Supplier Invoice Date cannot be greater than voucher date");
                    }
                }
            }
            if (master_type == AbMenuMaster.Et_SalesInvoice || master_type == AbMenuMaster.Et_SalesReturn || master_type == AbMenuMaster.Et_JobWorkOutwardInvoice)
            {
                // due_date is optional. When it is set, only the date parts are compared, so a due
                // date on the voucher day passes.
                if (ABConvert.ToDateTimeFromString(this.due_date, "") != ABConvert.DBMinimumDate)
                {
                    if (ABConvert.ToDateOnly(ABConvert.ToDateTimeFromString(this.due_date, "")) < ABConvert.ToDateOnly(ABConvert.ToDateTimeFromString(this.vdate, "")))
                    {
                        return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Due Date cannot be less than voucher date");
                    }
                }
            }
            // A Cash invoice needs a cash/bank GL for the six listed voucher types; other types
            // pass this check without one.
            if ((this.type == AbInvoiceType.Cash) && ABConvert.ToGuid(this.cash_bank_gl.id) == Guid.Empty)
            {
                if (master_type == AbMenuMaster.Et_SalesInvoice ||
                        master_type == AbMenuMaster.Et_PurchaseBill ||
                        master_type == AbMenuMaster.Et_JobWorkOutwardInvoice ||
                        master_type == AbMenuMaster.Et_JobWorkInwardInvoice ||
                        master_type == AbMenuMaster.Et_SalesReturn ||
                        master_type == AbMenuMaster.Et_PurchaseReturn)
                {
                    return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Cash/Bank GL cannot be left blank.", "txtCashBankGL");
                }
            }
            if (ABConvert.ToString(this.billing_address).Length > 250)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Billing Address length cannot be more than 250 char");
            }
            if (ABConvert.ToString(this.shipping_address).Length > 250)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Shipping Address length cannot be more than 250 char");
            }
            // Applies only to a positive receipt_amount. Example: bill_amount 1000 and tds_amount
            // 20 give a limit of 980, so 990 fails and 980 passes.
            if (receipt_amount > 0 && receipt_amount > (this.document_billing_charges.bill_amount - this.tds_info.tds_amount))
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Receipt amount cannot be greater than bill amount - TDS Amount");
            }

            // The document extension is validated before the item lines, and the first non-Ok
            // result from either is returned unchanged.
            ret = document_extin.IsValid(master_type, ui_mode);
            if (ret.ReturnCode != APIReturnCode.Ok)
            {
                return ret;
            }
            foreach (AbItemDetail detail in this.item_detail)
            {
                ret = detail.IsValid(master_type, ui_mode);
                if (ret.ReturnCode != APIReturnCode.Ok)
                {
                    return ret;
                }
            }
            // Allows a difference of up to 5 between the summed item amounts and bill_value. Items
            // totalling 1003.5 against 1000 pass; 1006 fails with "Total Mismatch".
            double item_detail_total = 0;
            foreach (AbItemDetail detail in this.item_detail)
            {
                item_detail_total += detail.amount;
            }
            if (Math.Abs(item_detail_total - this.document_billing_charges.bill_value) > 5)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.Error, "Total Mismatch");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
