/*
 * Models a marketplace payment voucher: a header with party, cash/bank GL, reference number and
 * date, and item_detail rows that break one settlement down per order into bill amount, fees,
 * offers, taxes and reimbursements. SetDefaultValuesAndCleanData assigns Guid ids, fills null
 * lists and the common and numbering members, and trims ref_no. IsValid checks the header fields
 * in a fixed order and then defers to each row. It returns the first failure, which for header
 * checks also names an input field such as txtParty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIMarketPlacePayment : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public AbIIDValue party;

        [DataMember]
        public string ref_no;

        [DataMember]
        public string ref_date;

        [DataMember]
        public AbIIDValue cash_bank_gl;

        [DataMember]
        public string remark;

        /// <summary>
        /// The header amount is optional in the data and is not read or checked by this class's
        /// methods.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double amount;

        [DataMember]
        public List<AbIMarketPlacePaymentDetail> item_detail;

        [DataMember(IsRequired = false)]
        public List<AbAttachment> attachments;

        /// <summary>
        /// IsValid and GetVoucherDetail read party.id, location.id and cash_bank_gl.id.
        /// SetDefaultValuesAndCleanData does not recreate these three members, so they must be
        /// non-null before those calls.
        /// </summary>
        public AbIMarketPlacePayment()
        {

            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            party = new AbIIDValue();
            item_detail = new List<AbIMarketPlacePaymentDetail>();
            attachments = new List<AbAttachment>();
            common_property = new AbITransactionCommonPorperies();
            cash_bank_gl = new AbIIDValue();
        }

        /// <summary>
        /// Adds party_id to the usual header fields. No amount is set, and the rows are not
        /// summarised.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_info = new AbIVoucherApprovalInfo();
            voucher_info.vid = this.id;
            voucher_info.location_id = this.location.id;
            voucher_info.party_id = this.party.id;
            voucher_info.vno = this.voucher_number.vno;
            voucher_info.vtype = master_type;
            voucher_info.vdate = this.vdate;
            string detail_str = "";
            if (!string.IsNullOrWhiteSpace(this.remark))
            {
                detail_str += "Remark: " + this.remark + ", ";
            }

            voucher_info.voucher_detail = detail_str;
            return voucher_info;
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


            if (this.item_detail == null)
            {
                this.item_detail = new List<AbIMarketPlacePaymentDetail>();
            }

            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }

            // ref_no is trimmed and capped at 50 characters by ABConvert.LeftString, so "  INV-77
            // " becomes "INV-77". Running this again leaves an already clean value as it is.
            this.ref_no = ABConvert.LeftString(ABConvert.ToString(this.ref_no).Trim(), 50);
        }

        /// <summary>
        /// Checks run in this order and the first failure is returned: party id, vdate present,
        /// ref_date not after vdate, cash_bank_gl set, then each row. An empty item_detail list
        /// passes, unlike the PDC and expense claim headers.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retobject = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (!AbValidateData.IsValidGUID(this.party.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank","txtParty");
            }

            // vdate counts as blank when ABConvert.ToDateTimeFromString yields DBMinimumDate for
            // it.
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank", "dtVDate");
            }

            // The comparison runs only when ref_date does not yield DBMinimumDate. With vdate on
            // the 10th and ref_date on the 12th of the same month, the voucher is rejected, while
            // an equal date passes.
            if (ABConvert.ToDateTimeFromString(this.ref_date, "") != ABConvert.DBMinimumDate)
            {
                if (ABConvert.ToDateTimeFromString(this.ref_date, "") > ABConvert.ToDateTimeFromString(this.vdate, ""))
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Reference Date can not be greater than voucher date", "dtVDate");
                }
            }

            if (ABConvert.ToGuid(this.cash_bank_gl.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Cash/Bank GL cannot be left blank.","txtCashBankGL");

            }

            foreach (var item in this.item_detail)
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

    /// <summary>
    /// One marketplace order line within a payment. Its amounts are plain doubles stored as
    /// received, and this class neither adds up the fees nor checks settlement_amount against the
    /// other figures.
    /// </summary>
    [DataContract]
    public class AbIMarketPlacePaymentDetail : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public string order_id;

        [DataMember]
        public string invoice_no;

        [DataMember]
        public string invoice_date;

        [DataMember]
        public MarketPlacePaymentType payment_type;

        [DataMember]
        public MarketPlaceFAType fa_type;

        [DataMember]
        public double bill_amount;

        [DataMember]
        public double settlement_amount;

        [DataMember]
        public double reimbursement;

        [DataMember]
        public double total_charges;

        [DataMember]
        public double service_tax;

        [DataMember]
        public double fa_fee;

        [DataMember]
        public double marketing_fee;

        [DataMember]
        public double collection_fee;

        [DataMember]
        public double courier_fee;

        [DataMember]
        public double commission;

        [DataMember]
        public double misc;

        [DataMember]
        public double self_offer_value;

        [DataMember]
        public double mp_offer_value;

        [DataMember]
        public double tcs;

        [DataMember(IsRequired=false)]
        public string bill_id;

        [DataMember]
        public string remark;
        [DataMember]
        public double tds_reimbursement;

        /// <summary>
        /// The constructor is empty: every string member starts null and every double starts at
        /// zero.
        /// </summary>
        public AbIMarketPlacePaymentDetail()
        {

        }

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
        /// Only the id is defaulted. remark and the other strings stay as received, including null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Only order_id is required, and whitespace such as "  " counts as blank. The empty third
        /// argument names no input field, unlike the header's errors.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retobject = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (string.IsNullOrWhiteSpace(this.order_id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Order ID cannot be left blank", "");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
