/*
 * Holds a party payment voucher: the party, a cash or bank account, amounts in _fc and _lc pairs,
 * deductions, TDS data, an on-account balance and the bills it settles in payment_detail. The
 * constructor creates the nested objects. SetDefaultValuesAndCleanData restores a subset of them,
 * pads the ledger attributes to five and sets conversion_rate to 1 when it is zero. IsValid checks
 * the header in a fixed order, then each detail row, then requires a non-zero amount or
 * adjustment. GetVoucherDetail turns the header into an approval summary that includes the amount
 * and the salesman.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIPartyPayment : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIIDValue category;

        /// <summary>
        /// Its id must pass AbValidateData.IsValidGUID. SetDefaultValuesAndCleanData never
        /// recreates this object, so it must be present when IsValid runs.
        /// </summary>
        [DataMember]
        public AbIIDValue party;

        /// <summary>
        /// May be blank; when it is not blank, it must pass AbValidateData.IsValidEmail.
        /// </summary>
        [DataMember]
        public string party_email;

        [DataMember]
        public AbIIDValue cash_bank;

        [DataMember(IsRequired = false)]
        public AbIIDValue salesman;

        [DataMember(IsRequired = false)]
        public AbDisplayPartyInfo party_info;

        [DataMember(IsRequired = false)]
        public AbIIDValue agent;

        [DataMember(IsRequired = false)]
        public AbPaymentStatus payment_status;

        [DataMember]
        public string currency_code;

        /// <summary>
        /// A stored 0.0 becomes 1 in SetDefaultValuesAndCleanData; other values, including negative
        /// ones, are kept.
        /// </summary>
        [DataMember]
        public double conversion_rate;

        [DataMember(IsRequired = false)]
        public string tally_id;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIIDValue bank_ref;

        [DataMember]
        public string bank_ref_date;

        [DataMember]
        public string cheque_no;

        /// <summary>
        /// IsValid rejects a negative value and also rejects 0.0 when the detail rows adjust
        /// nothing.
        /// </summary>
        [DataMember]
        public double amount;

        [DataMember]
        public string remark;

        [DataMember]
        public List<AbIIDValue> ledger_attribute_list;

        [DataMember]
        public double total_fc;

        [DataMember]
        public double total_lc;

        [DataMember]
        public double total_receipt_fc;

        [DataMember]
        public double total_receipt_lc;

        [DataMember]
        public double cash_discount_fc;

        [DataMember]
        public double cash_discount_lc;

        [DataMember]
        public double tds_fc;

        [DataMember]
        public double tds_lc;

        [DataMember]
        public double gst_tds_fc;

        [DataMember]
        public double gst_tds_lc;

        [DataMember]
        public double delay_interest_fc;

        [DataMember]
        public double delay_interest_lc;

        [DataMember]
        public double bank_charges_fc;

        [DataMember]
        public double bank_charges_lc;

        [DataMember]
        public double net_receipt_fc;

        [DataMember]
        public double net_receipt_lc;

        [DataMember]
        public double net_bank_receipt_fc;

        [DataMember]
        public double net_bank_receipt_lc;

        [DataMember]
        public double fluctuation;

        [DataMember]
        public AbITDSInfo tds_info;

        /// <summary>
        /// Checked after rounding to 2 decimals: -0.004 rounds to zero and passes, while -0.01 is
        /// rejected.
        /// </summary>
        [DataMember]
        public double on_account_fc;

        [DataMember]
        public double on_account_lc;

        [DataMember]
        public List<AbAttachment> attachments;

        /// <summary>
        /// The bills being settled; each row is validated, and their adjust_now values are added up
        /// in IsValid.
        /// </summary>
        [DataMember]
        public List<AbIPartyPaymentDetail> payment_detail;

        /// <summary>
        /// Creates every nested object, including tds_info and party_info, so a new voucher can go
        /// through GetVoucherDetail without null members.
        /// </summary>
        public AbIPartyPayment()
        {
            voucher_number = new AbIVoucherNumbering();
            party_info = new AbDisplayPartyInfo();
            location = new AbIIDValue();
            category = new AbIIDValue();
            party = new AbIIDValue();
            cash_bank = new AbIIDValue();
            salesman = new AbIIDValue();
            agent = new AbIIDValue();
            bank_ref = new AbIIDValue();
            ledger_attribute_list = new List<AbIIDValue>();
            payment_detail = new List<AbIPartyPaymentDetail>();
            common_property = new AbITransactionCommonPorperies();
            attachments = new List<AbAttachment>();
            tds_info = new AbITDSInfo();
        }

        /// <summary>
        /// Builds a fuller summary than the production vouchers, with party_id, salesman_id and
        /// amount. It reads party, category and salesman directly, so they must not be null.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_approval_info = new AbIVoucherApprovalInfo
            {
                vid = id,
                location_id = this.location.id,
                party_id = this.party.id,
                document_category_id = this.category.id,
                salesman_id = this.salesman.id,
                vno = this.voucher_number.vno,
                vdate = this.vdate,
                amount = this.amount,
                vtype = master_type
            };
            string vdetail = "";
            if (!String.IsNullOrWhiteSpace(this.remark))
            {
                vdetail = vdetail + "Remark: " + this.remark + ", ";
            }
            voucher_approval_info.voucher_detail = vdetail;

            return voucher_approval_info;
        }

        /// <summary>
        /// Restores common_property, voucher_number, salesman, agent, party_info, payment_detail,
        /// ledger_attribute_list and attachments. location, category, party, cash_bank, bank_ref
        /// and tds_info are left as they are.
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
            if (this.salesman == null)
            {
                this.salesman = new AbIIDValue();
            }
            if (this.agent == null)
            {
                this.agent = new AbIIDValue();
            }
            if (this.party_info == null)
            {
                this.party_info = new AbDisplayPartyInfo();
            }
            if (this.payment_detail == null)
            {
                this.payment_detail = new List<AbIPartyPaymentDetail>();
            }
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.ledger_attribute_list == null)
            {
                this.ledger_attribute_list = new List<AbIIDValue>();
            }
            // Example: an empty list gets five empty AbIIDValue entries; a list with five or more
            // is left unchanged.
            for (int i = this.ledger_attribute_list.Count; i < 5; i++)
            {
                this.ledger_attribute_list.Add(new AbIIDValue());
            }
            if (this.conversion_rate == 0.0)
            {
                this.conversion_rate = 1;
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
        }

        /// <summary>
        /// Checks run in this order: party, on-account, date, email, amount, detail rows, then the
        /// zero-total check. The first failure is returned.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            if (!AbValidateData.IsValidGUID(this.party.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank");
            }
            if (Math.Round(this.on_account_fc, 2) < 0.0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "On Account cannot be negative");
            }
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }
            if (!string.IsNullOrWhiteSpace(party_email) && !AbValidateData.IsValidEmail(party_email))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Email ");
            }
            if (amount < 0.0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount can not be Negative");
            }

            // Add up adjust_now over the rows that pass their own check; a failing row returns
            // before it is counted.
            double total_adjustment = 0.0;
            if (this.payment_detail != null && this.payment_detail.Count > 0)
            {
                foreach (AbIPartyPaymentDetail item in this.payment_detail)
                {
                    ret = item.IsValid(master_type, ui_mode);
                    if (ret.ReturnCode != APIReturnCode.Ok)
                    {
                        return ret;
                    }
                    total_adjustment += item.adjust_now;
                }
            }
            // Example: amount 0 with rows adjusting 100 and -100 sums to 0 and is rejected, while
            // amount 0 with one row adjusting 50 passes.
            if (total_adjustment == 0.0 && this.amount == 0.0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount and total adjustment both cannot be zero");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
