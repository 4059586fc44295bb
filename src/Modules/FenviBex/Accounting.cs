/*
 * Defines two data-contract vouchers: a payment voucher built from ledger lines, and a GST
 * adjustment voucher built from four tax-head details. Each has the same three steps.
 * SetDefaultValuesAndCleanData gives a blank id a new GUID and replaces null members with empty
 * objects. IsValid checks the date and then the amounts, and returns the first failure as an
 * ABServiceRetObject. GetVoucherDetail copies key header fields into an AbIVoucherApprovalInfo for
 * approval. The GST IsValid reads the four tax-head details without null checks, so it relies on
 * the constructor or SetDefaultValuesAndCleanData having created them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenviBex
{
    /// <summary>
    /// Payment voucher. Its header holds location, category, tender, currency and numbering, and
    /// every monetary amount lives in the ledger_detail lines.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class AbIPaymentVoucher: IABAPIClasses
    {
        [System.Runtime.Serialization.DataMember]
        public string id;
        [System.Runtime.Serialization.DataMember]
        public AbITransactionCommonPorperies common_property;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue location;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue category;
        [System.Runtime.Serialization.DataMember]
        public AbTenderPostingType tender_posting_type;
        [System.Runtime.Serialization.DataMember]
        public AbPaymentVoucherType payment_voucher_type;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue tender;
        [System.Runtime.Serialization.DataMember]
        public string currency_code;

        /// <summary>
        /// A rate of zero counts as unset. SetDefaultValuesAndCleanData replaces it with 1, so zero
        /// never survives cleaning.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double conversion_rate; 
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string ref_no;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string tally_id;
        [System.Runtime.Serialization.DataMember]
        public AbIVoucherNumbering voucher_number;
        /// <summary>
        /// Kept as text. IsValid parses it with ABConvert.ToDateTimeFromString and treats a result
        /// equal to ABConvert.DBMinimumDate as a missing date.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vdate;
        [System.Runtime.Serialization.DataMember]
        public string narration; // This remark will be inserted in entries without remark for UI based data entry
        [System.Runtime.Serialization.DataMember]
        public List<AbLedgerDetail> ledger_detail;
        [System.Runtime.Serialization.DataMember]
        public List<AbAttachment> attachments;

        #region "Constructors"

        /// <summary>
        /// Creates the nested objects and lists up front, so a new instance can be read through
        /// them at once. The string and numeric fields keep their language defaults.
        /// </summary>
        public AbIPaymentVoucher()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.category = new AbIIDValue();
            this.tender = new AbIIDValue();
            this.ledger_detail = new List<AbLedgerDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();

        }

        #endregion

        #region "Functions"

     
        /// <summary>
        /// Builds the approval summary. The amount is the sum of amount_lc over debit lines, and
        /// the credit total is used only when that debit sum is exactly zero. For example, lines
        /// Debit 300, Debit 200 and Credit 500 give 500, while a voucher with only credits of 120
        /// and 80 gives 200.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo d = new AbIVoucherApprovalInfo();
            d.vid = this.id;
            d.location_id = this.location.id;            
            d.vno = this.voucher_number.vno;
            d.vtype = master_type;
            d.vdate = this.vdate;
            d.document_category_id = this.category.id;
            if (this.ledger_detail != null)
            {
                double amt = 0;
                foreach(AbLedgerDetail dd in this.ledger_detail)
                {
                    if(dd.debit_credit== AbDebitCredit.Debit)
                    {
                        amt = amt + dd.amount_lc;                        
                    }                    
                }
                // Compares exactly with zero, so any nonzero debit total, however small, prevents
                // the fallback to credits.
                if (amt == 0)
                {
                    foreach (AbLedgerDetail dd in this.ledger_detail)
                    {
                        if (dd.debit_credit == AbDebitCredit.Credit)
                        {                        
                            amt = amt + dd.amount_lc;
                        }                        
                    }

                }
                d.amount = amt;
            }
            // Receives the ledger lines after the header fields and amount are already set on the
            // summary.
            ABConvert.UpdateVoucherApprovalInfo(d, this.ledger_detail);
            // voucher_detail ends up either empty or as "Narration: <text>, ", including the
            // trailing comma and space.
            string remark = "";

            if (string.IsNullOrWhiteSpace(this.narration) == false)
            {
                remark = remark + "Narration: " + this.narration + ", ";
            }
            d.voucher_detail = remark;
            return d;
        }
        /// <summary>
        /// Normalises the voucher in place. An id that ABConvert.ToGuid maps to Guid.Empty gets a
        /// fresh GUID, and null numbering, common property and lists become empty objects. Each
        /// ledger line cleans itself, and a rate of zero becomes 1.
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
            else
            {
                // Each line is cleaned before the narration is copied below, so the blank-remark
                // test sees each line's remark as its own cleaning left it.
                foreach (AbLedgerDetail n in this.ledger_detail)
                {
                    n.SetDefaultValuesAndCleanData();
                }
            }


            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
            
            if(this.conversion_rate==0)
            {
                this.conversion_rate = 1;
            }

            // If narration is provided & remark of ledger detail is blank then fill narration in remark of ledger detail
            if (string.IsNullOrWhiteSpace(this.narration) == false)
            {
                // ledger_detail cannot be null here, because the branch above replaced a null list
                // with an empty one.
                foreach (AbLedgerDetail a in this.ledger_detail)
                {
                    // Whitespace-only remarks count as blank and are overwritten too. A line with
                    // its own remark keeps it.
                    if (string.IsNullOrWhiteSpace(a.remark))
                    {
                        a.remark = this.narration;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure: missing date, then an empty or
        /// null ledger list, then each line's own IsValid in list order. It returns Ok with an
        /// empty message only when everything passes.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject d = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }
            
             if (this.ledger_detail == null || this.ledger_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }
            else
            {
                foreach (AbLedgerDetail dd in this.ledger_detail)
                {
                    // Passes master_type and ui_mode straight through, so line rules can depend on
                    // voucher type and entry mode.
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

// --GST Adjustment
    [System.Runtime.Serialization.DataContract]
    public class AbIGSTAdjustmentVoucher: IABAPIClasses
    {
        [System.Runtime.Serialization.DataMember]
        public string id;
        [System.Runtime.Serialization.DataMember]
        public AbITransactionCommonPorperies common_property;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue location;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string gstn_no;
        [System.Runtime.Serialization.DataMember]
        public int month;
        [System.Runtime.Serialization.DataMember]
        public int year;
        [System.Runtime.Serialization.DataMember]
        public AbIVoucherNumbering voucher_number;
        [System.Runtime.Serialization.DataMember]
        public string vdate;

        [System.Runtime.Serialization.DataMember]
        public string narration;

        /// <summary>
        /// Credit available for each tax head. IsValid caps the total credit drawn from each head,
        /// summed across all four details, at these values.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double available_integrated_tax;
        [System.Runtime.Serialization.DataMember]
        public double available_central_tax;
        [System.Runtime.Serialization.DataMember]
        public double available_state_tax;
        [System.Runtime.Serialization.DataMember]
        public double available_cess;

        /// <summary>
        /// One adjustment detail per tax head. Each holds the credit drawn from each head, the cash
        /// paid, interest, late fee and its own total_tax_payable.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public AbIGSTAdjustmentDetail integrated_tax;
        [System.Runtime.Serialization.DataMember]
        public AbIGSTAdjustmentDetail central_tax;
        [System.Runtime.Serialization.DataMember]
        public AbIGSTAdjustmentDetail state_tax;
        [System.Runtime.Serialization.DataMember]
        public AbIGSTAdjustmentDetail cess;
 
        #region "Constructors"

        /// <summary>
        /// Creates all four tax-head details so that IsValid can read their amounts on a new
        /// instance.
        /// </summary>
        public AbIGSTAdjustmentVoucher()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.integrated_tax = new AbIGSTAdjustmentDetail();
            this.central_tax = new AbIGSTAdjustmentDetail();
            this.state_tax = new AbIGSTAdjustmentDetail();
            this.cess = new AbIGSTAdjustmentDetail();
            this.common_property = new AbITransactionCommonPorperies();
        }

        #endregion

        #region "Functions"

     
        /// <summary>
        /// Fills only identity, location, number, type and date. Unlike the payment voucher it sets
        /// no amount or category and calls no ABConvert helper. Its summary text uses the prefix
        /// "Remark: ".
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
        /// <summary>
        /// Gives a blank id a GUID and replaces null numbering, common property and tax-head
        /// details with empty ones. IsValid depends on those details being present.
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

            if (this.integrated_tax == null)
            {
                this.integrated_tax = new AbIGSTAdjustmentDetail();
            }
            if (this.central_tax == null)
            {
                this.central_tax = new AbIGSTAdjustmentDetail();
            }
            if (this.state_tax == null)
            {
                this.state_tax = new AbIGSTAdjustmentDetail();
            }
            if (this.cess == null)
            {
                this.cess = new AbIGSTAdjustmentDetail();
            }


        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject d = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }
            // Rejects the voucher only when every amount listed here is zero. A single nonzero
            // value among them passes this check.
            if (this.integrated_tax.interest == 0 &&
                this.integrated_tax.late_fee == 0 &&
                this.integrated_tax.itc_integrated_tax == 0 &&
                this.integrated_tax.itc_central_tax == 0 &&
                this.integrated_tax.itc_state_tax == 0 &&
                this.integrated_tax.paid_in_cash == 0 &&
                this.central_tax.interest == 0 &&
                this.central_tax.late_fee == 0 &&
                this.central_tax.itc_integrated_tax == 0 &&
                this.central_tax.itc_central_tax == 0 &&
                this.central_tax.paid_in_cash == 0 &&
                this.state_tax.interest == 0 &&
                this.state_tax.late_fee == 0 &&
                this.state_tax.itc_integrated_tax == 0 &&
                this.state_tax.itc_state_tax == 0 &&
                this.state_tax.paid_in_cash == 0 &&
                this.cess.itc_cess == 0 )
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No Data to save");
            }
            // Column checks: the credit drawn from one head across all four details may not exceed
            // what is available for that head. Both sides are rounded to two places first, so
            // drawing 100.004 against 100.00 available passes, while 100.006 rounds to 100.01 and
            // fails.
            if (System.Math.Round(this.integrated_tax.itc_integrated_tax + this.central_tax.itc_integrated_tax +
                this.state_tax.itc_integrated_tax +
                this.cess.itc_integrated_tax,2 ) > System.Math.Round(this.available_integrated_tax,2 ))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Total integrated tax cannot be greater than available integrated tax credit");
            }
            if (System.Math.Round(this.integrated_tax.itc_central_tax + this.central_tax.itc_central_tax +
              this.state_tax.itc_central_tax +
              this.cess.itc_central_tax, 2) > System.Math.Round(this.available_central_tax, 2))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Total central tax cannot be greater than available central tax credit");
            }
            if (System.Math.Round(this.integrated_tax.itc_state_tax + this.central_tax.itc_state_tax +
              this.state_tax.itc_state_tax +
              this.cess.itc_state_tax, 2) > System.Math.Round(this.available_state_tax, 2))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Total state tax cannot be greater than available state tax credit");
            }
            if (System.Math.Round(this.integrated_tax.itc_cess + this.central_tax.itc_cess +
                            this.state_tax.itc_cess +
                            this.cess.itc_cess, 2) > System.Math.Round(this.available_cess, 2))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Total Cess cannot be greater than available Cess credit");
            }
            // Row checks: within each detail, the credits from all four heads plus paid_in_cash
            // may not exceed that detail's total_tax_payable, again after two-place rounding.
            // Interest and late_fee are not part of this sum.
            if (System.Math.Round(this.integrated_tax.itc_integrated_tax + this.integrated_tax.itc_central_tax + this.integrated_tax.itc_state_tax + this.integrated_tax.itc_cess + this.integrated_tax.paid_in_cash,2) > System.Math.Round(this.integrated_tax.total_tax_payable,2))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Total integrated adjustment cannot be greater than total intergrated tax payable");
            }
            if (System.Math.Round(this.central_tax.itc_integrated_tax + this.central_tax.itc_central_tax + this.central_tax.itc_state_tax + this.central_tax.itc_cess + this.central_tax.paid_in_cash, 2) > System.Math.Round(this.central_tax.total_tax_payable, 2))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Total central adjustment cannot be greater than total central tax payable");
            }
            if (System.Math.Round( this.state_tax.itc_integrated_tax + this.state_tax.itc_central_tax + this.state_tax.itc_state_tax + this.state_tax.itc_cess + this.state_tax.paid_in_cash, 2) > System.Math.Round(this.state_tax.total_tax_payable,2))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Total state adjustment cannot be greater than total state tax payable");
            }
            if (System.Math.Round(this.cess.itc_integrated_tax + this.cess.itc_central_tax + this.cess.itc_state_tax + this.cess.itc_cess + this.cess.paid_in_cash, 2) > System.Math.Round(this.cess.total_tax_payable, 2))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Total cess adjustment cannot be greater than total cess tax payable");
            }
            // Reached only after every zero, column and row check has passed.
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
        #endregion
    }

 
}
