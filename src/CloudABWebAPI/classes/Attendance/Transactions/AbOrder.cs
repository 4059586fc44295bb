/*
 * Defines the order voucher as a serializable data contract, plus a small table-and-field name
 * pair. The order carries header data, billing charges, logistics, user-defined fields and item
 * lines, and each item line handles its own defaults and validation. SetDefaultValuesAndCleanData
 * restores nested objects, pads the user-defined fields and trims the reference number. IsValid
 * dereferences document_extin, advance_gl and the item list, which that method restores, so
 * cleaning comes before validating. IsValid walks the header checks, the document extension and
 * every item line in order, and GetVoucherDetail builds an approval summary with bill amount and
 * remark.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.SqlClient;

namespace FenviBex
{
    /// <summary>
    /// Pairs a table name with a field name. Both are public and set once by the constructor.
    /// </summary>
    public class MergeTableInfo
    {
        public string table_name;
        public string field_name;

        public MergeTableInfo(string _table_name, string _field_name)
        {
            this.table_name = _table_name;
            this.field_name = _field_name;
        }
    }
    //IMPORTANT : If any changes made to this class or predefined parent classes then check 
    //ABUIControlLibrary.FrmOrder in the below function
    //AbOrder_SetValuesToABControls()
    //ABArControlValue(0, voucher_number /*AbUIControl.UIID.uiid_VoucherNo*/)
    [DataContract]
    public class AbOrder : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue category;
        [DataMember]
        public AbIIDValue party;
        [DataMember(IsRequired = false)]
        public AbIIDValue project;
        [DataMember(IsRequired = false)]
        public AbIDocumentExtin document_extin;
        [DataMember]
        public string location_state_id;
        [DataMember]
        public string party_state_id;
        [DataMember]
        public string party_email;
        [DataMember]
        public string currency_code;
        /// <summary>
        /// A value of 0, including one left out of the payload, is replaced with 1 by
        /// SetDefaultValuesAndCleanData.
        /// </summary>
        [DataMember]
        public double conversion_rate;
        /// <summary>
        /// For sales orders, any non-zero amount, positive or negative, requires advance_gl to hold
        /// a GUID; IsValid enforces this.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double advance_amount;
        [DataMember(IsRequired = false)]
        public AbIIDValue advance_gl;
        [DataMember]
        public int tax_style;
        [DataMember]
        public int gst_type;
        [DataMember]
        public AbIIDValue salesman;
        [DataMember(IsRequired = false)]
        public string tally_id;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public string vdate;
        /// <summary>
        /// SetDefaultValuesAndCleanData turns null into an empty string, trims it and limits it to
        /// 50 characters through ABConvert.LeftString.
        /// </summary>
        [DataMember]
        public string ref_no;
        [DataMember]
        public string ref_date;
        [DataMember(IsRequired = false)]
        public string delivery_date;
        [DataMember]
        public AbIIDValue agent;
        [DataMember(IsRequired = false)]
        public AbIIDValue payment_stage;
        [DataMember(IsRequired = false)]
        public AbIIDValue progress_milestone;
        [DataMember]
        public string billing_address;
        [DataMember]
        public string party_gst_no;
        [DataMember]
        public string party_contact_person;
        [DataMember(IsRequired = false)]
        public AbILogistic logistic;
        [DataMember]
        public string shipping_address;
        [DataMember]
        public AbIIDValue payment_term;
        /// <summary>
        /// The null initialiser is overwritten by the constructor, and SetDefaultValuesAndCleanData
        /// recreates the object if a payload sends null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbIIDValue shipping_address_master = null;
        [DataMember]
        public string remark;
        [DataMember]
        public AbIDocumentBillingCharges document_billing_charges;
        /// <summary>
        /// SetDefaultValuesAndCleanData pads this with empty strings to at least five entries.
        /// Longer lists are left as they are.
        /// </summary>
        [DataMember]
        public List<string> udf_list;
        [DataMember(IsRequired = false)]
        public AbIPartyRateInfo party_rate_info;
        [DataMember]
        public List<AbItemDetail> item_detail;
        [DataMember]
        public List<AbAttachment> attachments;
        [DataMember(IsRequired = false)]
        public AbIIDValue place_of_supply;

        /// <summary>
        /// Creates every nested object and list. location, category, party, salesman, agent,
        /// payment_term, document_billing_charges and place_of_supply are created only here, and
        /// GetVoucherDetail and IsValid read several of them directly.
        /// </summary>
        public AbOrder()
        {
            this.logistic = new AbILogistic();
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.category = new AbIIDValue();
            this.party = new AbIIDValue();
            this.salesman = new AbIIDValue();
            this.agent = new AbIIDValue();
            this.payment_stage = new AbIIDValue();
            this.progress_milestone = new AbIIDValue();
            this.payment_term = new AbIIDValue();
            this.advance_gl = new AbIIDValue();
            this.document_extin = new AbIDocumentExtin();
            this.document_billing_charges = new AbIDocumentBillingCharges();
            this.udf_list = new List<string>();
            this.item_detail = new List<AbItemDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
            this.shipping_address_master = new AbIIDValue();
            this.place_of_supply = new AbIIDValue();
            this.project = new AbIIDValue();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo
            {
                vid = this.id,
                location_id = this.location.id,
                party_id = this.party.id,
                project_id = this.project.id,
                vno = this.voucher_number.vno,
                vtype = master_type,
                vdate = vdate,
                document_category_id = this.category.id,
                amount = document_billing_charges.bill_amount
            };
            // The info and the item lines are passed to ABConvert.UpdateVoucherApprovalInfo before
            // the remark text is assigned. The assignment below therefore decides the final
            // voucher_detail string.
            ABConvert.UpdateVoucherApprovalInfo(voucher_detail, item_detail);

            string s = "";
            // Example: remark "urgent" gives "Remark: urgent, ". A null, empty or whitespace-only
            // remark gives "".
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
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if (this.document_extin == null)
            {
                this.document_extin = new AbIDocumentExtin();
            }
            if (this.logistic == null)
            {
                this.logistic = new AbILogistic();
            }
            // logistic was created just above if it was null, so this call always has an object,
            // and the logistic block applies its own defaults.
            logistic.SetDefaultValuesAndCleanData();
            if (this.shipping_address_master == null)
            {
                this.shipping_address_master = new AbIIDValue();
            }
            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }
            // Each item line applies its own defaults. An empty list stays empty here and is later
            // rejected by IsValid with "No data to save.".
            foreach (AbItemDetail order_detail in this.item_detail)
            {
                order_detail.SetDefaultValuesAndCleanData();
            }
            if (this.udf_list == null)
            {
                this.udf_list = new List<string>();
            }
            // Example: a list of 2 entries gets 3 empty strings appended and ends with 5. A list
            // of 7 is left untouched.
            for (int udf_count = udf_list.Count; udf_count < 5; ++udf_count)
            {
                this.udf_list.Add(string.Empty);
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
            // Zero is treated as unset and becomes a 1:1 rate. Any other value, including a
            // negative one, is kept.
            if (this.conversion_rate == 0)
            {
                this.conversion_rate = 1;
            }

            if (this.advance_gl == null)
            {
                this.advance_gl = new AbIIDValue();
            }
            if (this.project == null)
            {
                this.project = new AbIIDValue();
            }
            
            if (this.payment_stage == null)
            {
                this.payment_stage = new AbIIDValue();
            }
            if (this.progress_milestone == null)
            {
                this.progress_milestone = new AbIIDValue();
            }
            // Example: "  PO-12  " becomes "PO-12". Null becomes "", and anything longer is passed
            // to ABConvert.LeftString with a limit of 50.
            this.ref_no = ABConvert.LeftString((this.ref_no ?? string.Empty).Trim(), 50);

        }
        /// <summary>
        /// Checks run in this fixed order and the first failure is returned: party GUID, readable
        /// date, optional email, sales-order advance account, document extension, a non-empty item
        /// list, then each item.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_object = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (!AbValidateData.IsValidGUID(this.party.id))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank"));
            }

            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank"));
            }
            // The email is optional: blank values pass, and only a non-blank value goes through
            // AbValidateData.IsValidEmail.
            if (!string.IsNullOrWhiteSpace(this.party_email) && !AbValidateData.IsValidEmail(this.party_email))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Email "));
            }
            // Example: a sales order with advance_amount 500 and an advance_gl.id that
            // ABConvert.ToGuid maps to Guid.Empty fails here. The same values on any other menu
            // type pass this step.
            if (master_type == AbMenuMaster.Et_SalesOrder && this.advance_amount != 0 &&
                ABConvert.ToGuid(this.advance_gl.id) == Guid.Empty)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Advance GL cannot be left blank"));
            }

            // The document extension result replaces ret_object. Anything other than Ok is
            // returned unchanged, with the extension's own message.
            ret_object = this.document_extin.IsValid(master_type, ui_mode);
            if (ret_object.ReturnCode != APIReturnCode.Ok)
            {
                return (ret_object);
            }

            if (this.item_detail == null || this.item_detail.Count <= 0)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save."));
            }
            
            // Items are checked in list order. The first failing line ends validation, so later
            // lines are not examined.
            foreach (AbItemDetail sod in this.item_detail)
            {
                ret_object = sod.IsValid(master_type, ui_mode);
                if (ret_object.ReturnCode != APIReturnCode.Ok)
                {
                    return (ret_object);
                }
            }

            return (new ABServiceRetObject(APIReturnCode.Ok, ""));
        }
    }
}
