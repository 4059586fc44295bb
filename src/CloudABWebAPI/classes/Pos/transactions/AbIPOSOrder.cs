/*
 * Holds a point-of-sale order voucher as a serializable data contract with counter, POS party,
 * advance payment details, billing charges and item lines. SetDefaultValuesAndCleanData gives it a
 * GUID id, recreates missing nested objects, pads the user-defined fields to five and cleans each
 * item line. IsValid requires a POS party GUID, a readable date and at least one valid item line.
 * GetVoucherDetail builds the approval summary from location, the party field rather than
 * pos_party, category and bill amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    //IMPORTANT : If any changes made to this class or predefined parent classes then check 
    //ABUIControlLibrary.FrmOrder in the below function
    //AbOrder_SetValuesToABControls()
    //ABArControlValue(0, voucher_number /*AbUIControl.UIID.uiid_VoucherNo*/)
    [DataContract]
    public class AbIPOSOrder : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember]
        public AbIIDValue counter;
        [DataMember(IsRequired = false)]
        public AbIIDValue category;
        [DataMember(IsRequired = false)]
        public string currency_code;
        /// <summary>
        /// SetDefaultValuesAndCleanData does not replace 0 here, so the value stays as the payload
        /// sends it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double conversion_rate;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue party;
        [DataMember]
        public string vdate;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        /// <summary>
        /// This is the party IsValid requires. The separate party field is not validated but is
        /// what GetVoucherDetail reports as party_id.
        /// </summary>
        [DataMember]
        public AbIIDValue pos_party;
        /// <summary>
        /// Defaults to 0. IsValid does not tie a non-zero advance to cash_bank or advance_tender.
        /// </summary>
        [DataMember]
        public double advance = 0;
        [DataMember]
        public string delivery_date = null;
        [DataMember]
        public AbIIDValue cash_bank;
        [DataMember(IsRequired = false)]
        public AbIIDValue advance_tender;
        [DataMember(IsRequired = false)]
        public AbIIDValue salesman;
        [DataMember]
        public string cheque_no;
        [DataMember(IsRequired=false)]
        public string billing_address;
        [DataMember(IsRequired = false)]
        public string shipping_address;
        [DataMember(IsRequired = false)]
        public string coupon;
        [DataMember(IsRequired = false)]
        public AbPOSOrderPaymentMode payment_mode;
        [DataMember(IsRequired = false)]
        public AbPOSOrderDeliveryOption delivery_option;
        /// <summary>
        /// SetDefaultValuesAndCleanData pads this with empty strings to at least five entries.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<string> udf_list;
        [DataMember(IsRequired = false)]
        public ABTaxStyle tax_style;
        [DataMember(IsRequired = false)]
        public AbSalesGSTType gst_type;
        [DataMember]
        public string remark;
        [DataMember]
        public AbIDocumentBillingCharges document_billing_charges;
        [DataMember(IsRequired = false)]
        public AbIDocumentMiscInfo misc_info;
        [DataMember(IsRequired = false)]
        public string longitude;
        [DataMember(IsRequired = false)]
        public string latitude;
        [DataMember]
        public List<AbItemDetail> item_detail;	//SOItemDetails
        [DataMember]
        public List<AbAttachment> attachments;
        [DataMember]
        public string ref_no;
        [DataMember]
        public string ref_date;
        [DataMember(IsRequired = false)]
        public AbIIDValue place_of_supply;
        [DataMember(IsRequired = false)]	//only input in service functions. not transferred to db and living on client side
        public AbILogistic logistic;
        
        /// <summary>
        /// Creates every nested object and list. document_billing_charges and place_of_supply are
        /// created only here, and GetVoucherDetail reads document_billing_charges.bill_amount
        /// directly.
        /// </summary>
        public AbIPOSOrder()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.counter = new AbIIDValue();
            this.category = new AbIIDValue();
            this.location = new AbIIDValue();
            this.party = new AbIIDValue();
            this.pos_party = new AbIIDValue();            
            this.cash_bank = new AbIIDValue();
            this.document_billing_charges = new AbIDocumentBillingCharges();
            this.item_detail = new List<AbItemDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
            this.salesman = new AbIIDValue();
            this.udf_list = new List<string>();
            this.advance_tender = new AbIIDValue();
            this.place_of_supply = new AbIIDValue();
            this.misc_info = new AbIDocumentMiscInfo();
            this.logistic = new AbILogistic();
        }
        
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo
            {
                vid = this.id,
                location_id = this.location.id,
                party_id = this.party.id,                
                vno = this.voucher_number.vno,
                vtype = master_type,
                vdate = vdate,
                document_category_id = this.category.id,
                amount = document_billing_charges.bill_amount
            };
            // The info and the item lines go to ABConvert.UpdateVoucherApprovalInfo first. The
            // remark assignment below sets the final voucher_detail text.
            ABConvert.UpdateVoucherApprovalInfo(voucher_detail, item_detail);

            string s = "";
            // Example: remark "paid later" gives "Remark: paid later, ". A blank remark gives "".
            if(!string.IsNullOrWhiteSpace(remark))
            {
                s += "Remark: " + remark+", ";
            }
            voucher_detail.voucher_detail = s; 

            return (voucher_detail);
        }

        public void SetDefaultValuesAndCleanData()
        {
            // An id that ABConvert.ToGuid maps to Guid.Empty is replaced with a new GUID. A valid
            // existing id is kept.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.counter == null)
            {
                this.counter = new AbIIDValue();
            }
            if(this.logistic == null)
            {
                this.logistic = new AbILogistic();
            }
            if (this.category == null)
            {
                this.category = new AbIIDValue();
            }
            if(this.misc_info == null)
            {
                this.misc_info = new AbIDocumentMiscInfo();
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
            if (this.cash_bank == null)
            {
                this.cash_bank = new AbIIDValue();
            }
            if (this.advance_tender == null)
            {
                this.advance_tender = new AbIIDValue();
            }
            if (this.salesman == null)
            {
                this.salesman = new AbIIDValue();
            }
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if (this.udf_list == null)
            {
                this.udf_list = new List<string>();
            }
            // Example: a null list becomes empty above and then receives five empty strings. A
            // list of 5 or more is unchanged.
            for (int udf_count = udf_list.Count; udf_count < 5; ++udf_count)
            {
                this.udf_list.Add(string.Empty);
            }
            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }
            // Each item line applies its own defaults. The list was made non-null just above, so
            // the loop never sees null.
            foreach (AbItemDetail po in this.item_detail)
            {
                po.SetDefaultValuesAndCleanData();
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
        }
        /// <summary>
        /// Checks pos_party, date, the item list and then each item, returning the first failure.
        /// counter, location, cash_bank and the advance fields are not checked here.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_object = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            
            if (!AbValidateData.IsValidGUID(this.pos_party.id))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank"));
            }
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank"));
            }
            
            // A null or empty item list fails before any line is examined.
            if (this.item_detail == null || this.item_detail.Count <= 0)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save."));
            }

            // Lines are validated in order, and the first failing line's result is returned as is.
            foreach (AbItemDetail po in this.item_detail)
            {
                ret_object = po.IsValid(master_type, ui_mode);
                if (ret_object.ReturnCode != APIReturnCode.Ok)
                {
                    return (ret_object);
                }
            }

            return (new ABServiceRetObject(APIReturnCode.Ok, ""));
        }
    }
}
