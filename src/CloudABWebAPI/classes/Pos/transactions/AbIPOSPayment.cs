/*
 * Holds a point-of-sale receipt or payment voucher as a serializable data contract: one amount
 * through a tender against a contra account, optionally against another voucher.
 * SetDefaultValuesAndCleanData gives it a GUID id and recreates each nested object the constructor
 * creates, so IsValid can then read the counter, pos_party, tender and contra_gl ids.
 * GetVoucherDetail reports the amount and remark, with no item data.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    //IMPORTANT : If any changes made to this class or predefined parent classes then check 
    //ABUIControlLibrary.FrmPOSPayment in the below function
    //AbPOSPayment_SetValuesToABControls()
    //ABArControlValue(0, voucher_number /*AbUIControl.UIID.uiid_VoucherNo*/)

    [DataContract]
    public class AbIPOSPayment : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember]
        public AbIIDValue counter;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue party;
        [DataMember]
        public string vdate;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public AbIIDValue pos_party;
        [DataMember]
        public AbPOSReceiptPayment rec_pay;
        [DataMember(IsRequired = false)]
        public AbPOSPaymentAgainstType pay_against_type;
        [DataMember(IsRequired = false)]
        public AbIIDValue pay_against_voucher;
        [DataMember]
        public AbIIDValue tender;
        /// <summary>
        /// IsValid rejects exactly 0 only, so negative amounts pass validation.
        /// </summary>
        [DataMember]
        public double amount;
        [DataMember]
        public AbIIDValue contra_gl;
        [DataMember]
        public string cheque_no;
        [DataMember]
        public AbIIDValue bank;
        [DataMember]
        public string remark;

        /// <summary>
        /// Creates each nested object. SetDefaultValuesAndCleanData recreates the same set if a
        /// payload nulls any of them.
        /// </summary>
        public AbIPOSPayment()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.counter = new AbIIDValue();
            this.location = new AbIIDValue();
            this.party = new AbIIDValue();
            this.pos_party = new AbIIDValue();            
            this.tender = new AbIIDValue();
            this.contra_gl = new AbIIDValue();
            this.bank = new AbIIDValue();
            this.pay_against_voucher = new AbIIDValue();
            this.common_property = new AbITransactionCommonPorperies();
        }
        
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            // amount is copied straight from this.amount. Unlike the item-based vouchers, no
            // category is set and ABConvert.UpdateVoucherApprovalInfo is not called.
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo
            {
                vid = this.id,
                location_id = this.location.id,
                party_id = this.party.id,
                vno = this.voucher_number.vno,
                vtype = master_type,
                vdate = vdate,
                amount = this.amount
            };

            string s = "";
            // Example: remark "refund" gives "Remark: refund, ". A blank remark gives "".
            if (!string.IsNullOrWhiteSpace(remark))
            {
                s += "Remark: " + remark + ", ";
            }
            voucher_detail.voucher_detail = s;

            return (voucher_detail);
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.counter == null)
            {
                this.counter = new AbIIDValue();
            }
            if (this.location == null)
            {
                this.location = new AbIIDValue();
            }
            if (this.party == null)
            {
                this.party = new AbIIDValue();
            }
            if (this.pos_party == null)
            {
                this.pos_party = new AbIIDValue();
            }            
            if (this.tender == null)
            {
                this.tender = new AbIIDValue();
            }
            if (this.contra_gl == null)
            {
                this.contra_gl = new AbIIDValue();
            }
            if (this.bank == null)
            {
                this.bank = new AbIIDValue();
            }
            if (this.pay_against_voucher == null)
            {
                this.pay_against_voucher = new AbIIDValue();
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
        /// Checks run in order (counter, date, pos_party, tender, amount, contra_gl), and the first
        /// failure is returned. party, bank, cheque_no and the pay-against fields are not checked.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_object = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");


            if (!AbValidateData.IsValidGUID(this.counter.id))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Counter cannot be left blank"));
            }
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank"));
            }

            if (!AbValidateData.IsValidGUID(this.pos_party.id))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank"));
            }

            if (!AbValidateData.IsValidGUID(this.tender.id))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Tender cannot be left blank"));
            }
            // Example: an amount of -250 passes and 0 fails. The comparison is exact equality.
            if (this.amount == 0)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Amount cannot be zero"));
            }

           
            // contra_gl is checked last, so a voucher missing several fields reports the earlier
            // problem first.
            if (!AbValidateData.IsValidGUID(this.contra_gl.id))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Contra GL cannot be left blank"));
            }
            return (new ABServiceRetObject(APIReturnCode.Ok, ""));
        }
    }
}
