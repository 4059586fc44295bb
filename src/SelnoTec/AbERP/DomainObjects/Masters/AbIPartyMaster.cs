/*
 * Models a party master record as a serializable data contract: identity, ledger placement,
 * contacts, addresses, tax, credit, banking, social links and user-defined fields. The constructor
 * builds the nested lists and objects. SetDefaultValuesAndCleanData assigns an id, trims the names
 * and billing address text, blanks the country placeholder and pads udf_list. IsValid then checks
 * name, code length, print name, ledger and parent links, billing country and state, and PAN
 * length, and returns the first failure. GetVoucherDetail copies id, name, code and
 * party_category_id into an AbIVoucherApprovalInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class AbIPartyMaster : IABAPIClasses
    {
        [DataMember]
        public string id; //*
        [DataMember]
        public string name; //*
        [DataMember]
        public string under_ledger_id; //*
        [DataMember(IsRequired =false)]
        public string old_under_ledger_id;
        [DataMember(IsRequired = false)]
        public bool is_import_mode;
        [DataMember(IsRequired =false)]
        public AbMenuMaster master_type;
        [DataMember]
        public List<AbIFLName> fl_names;
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public string print_name; //*
        [DataMember]
        public bool is_subparty;//*
        [DataMember(IsRequired =false)]
        public bool is_common;
        [DataMember]
        public bool inactive;
        [DataMember]
        public string under_party_id; //*
        [DataMember]
        public int firm_type;
        [DataMember(IsRequired = false)]
        public AbBatchRateCategory barcode_rate;
        [DataMember]
        public string territory_id;
        [DataMember]
        public string contact_person;
        /// <summary>
        /// Cleaning replaces this with an empty list when it is null; IsValid does not look at its
        /// entries.
        /// </summary>
        [DataMember(IsRequired =false)]
        public List<AbIPartyContactPersonInfo> contact_detail; //Name, Phone, Email, Designation
        
        [DataMember(IsRequired =false)]
        public string id_name;
        [DataMember]
        public ABAddressInfo billing_address;
        [DataMember]
        public bool shipping_address_same;
        [DataMember]
        public ABAddressInfo shipping_address;
        [DataMember]
        public string gst;
        [DataMember(IsRequired = false)]
        public AbPartyGSTCategory gst_category;
        [DataMember(IsRequired =false)]
        public AbServiceGoodsType goods_service;
        [DataMember(IsRequired = false)]
        public ABTaxStyle tax_style;
        [DataMember(IsRequired =false)]
        public double distance;
        [DataMember]
        public string gst_effective_from;
        [DataMember]
        public string cin;
        [DataMember]
        public string pan;
        [DataMember(IsRequired = false)]
        public string dl_no;
        [DataMember]
        public bool tds_applicable;
        [DataMember(IsRequired =false)]
        public bool inactive_gstn;
        [DataMember(IsRequired = false)]
        public bool tax_from_party;
        [DataMember(IsRequired = false)]
        public bool gst_based_tds;
        [DataMember]
        public string tds_section_id;
        [DataMember]
        public string payment_term_id;
        [DataMember]
        public string price_category_id;
        [DataMember]
        public string sales_executive_id;
        [DataMember]
        public string agent_id;
        [DataMember]
        public string transporter_id;
        [DataMember(IsRequired = false)]
        public string root_map_id;
        [DataMember]
        public double credit_limit;
        [DataMember(IsRequired =false)]
        public int max_credit_days;
        [DataMember(IsRequired = false)]
        public double interest_rate;
        [DataMember(IsRequired =false)]
        public List<AbAttachment> attachments;
        [DataMember]
        public string bank_name;
        [DataMember]
        public string bank_branch;
        [DataMember]
        public string bank_account_no;
        [DataMember]
        public string bank_rtgs_no;
        [DataMember]
        public byte[] image;
        [DataMember(IsRequired = false)]
        public string image_url;
        [DataMember]
        public string party_category_id;
        [DataMember]
        public string website;
        [DataMember]
        public string facebook;
        [DataMember]
        public string skype;
        [DataMember]
        public string twitter;
        [DataMember]
        public string linkedin;
        /// <summary>
        /// Cleaning pads this list up to five empty strings but never shortens a longer one; a list
        /// of three gains two entries.
        /// </summary>
        [DataMember]
        public List<string> udf_list; //Only 5 elements
        [DataMember]
        public bool allow_mobile_access;
        [DataMember(IsRequired =false)]
        public bool allow_mobile_access_old;
        [DataMember]
        public string mobile_access_password;
        [DataMember]
        public bool customer_on_watch;
        [DataMember(IsRequired = false)]
        public string fca_622_id;
        [DataMember(IsRequired =false)]
        public string fca_mdb_id;
        [DataMember(IsRequired = false)]
        public string tally_id;
        [DataMember(IsRequired = false)]
        public AbIMasterCommonPorperies common_property;

        #region Initialize and Set Default

        /// <summary>
        /// Creates the lists and nested objects so that cleaning and validation can dereference
        /// code_config and both addresses. When they arrive null, cleaning re-creates attachments,
        /// common_property, contact_detail and udf_list. fl_names and the two addresses depend on
        /// this constructor or on the incoming data.
        /// </summary>
        public AbIPartyMaster()
        {
            this.attachments = new List<AbAttachment>();
            this.fl_names = new List<AbIFLName>();
            this.code_config = new ABMasterCodeConfig();
            this.billing_address = new ABAddressInfo();
            this.shipping_address = new ABAddressInfo();
            this.udf_list = new List<string>();
            this.common_property = new AbIMasterCommonPorperies();
            this.contact_detail = new List<AbIPartyContactPersonInfo>();
        }

        /// <summary>
        /// Fills the approval info from the party itself: vid from id, vno from name, code from
        /// code_config.code, and party_category_id as is. vtype comes from the argument, not from
        /// the master_type field. code_config must be non-null here, or the property access throws.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vid = this.id,
                vtype = master_type,
                party_category_id = this.party_category_id,
                vno = this.name,
                code = this.code_config.code
            };
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            // Trimming turns null into an empty string, so "  Acme  " becomes "Acme", and null
            // becomes "", which IsValid then rejects as blank.
            this.name = this.name != null ? this.name.Trim() : "";
            // A code of " AB1234 " trims to six characters and passes the length check in IsValid;
            // left untrimmed it has eight and would fail.
            this.code_config.code = this.code_config.code != null ? this.code_config.code.Trim() : "";
            this.print_name = this.print_name != null ? print_name.Trim() : "";
            this.contact_person = this.contact_person != null ? this.contact_person.Trim() : "";
            this.billing_address.address = this.billing_address.address != null ? this.billing_address.address.Trim() : "";

            // The placeholder text is matched without regard to case, so "Select Country" becomes
            // empty and IsValid then reports the country as blank.
            if (string.IsNullOrWhiteSpace(this.billing_address.country) || this.billing_address.country.ToLower() == "select country")
                this.billing_address.country = string.Empty;

            if (this.attachments == null)
                this.attachments = new List<AbAttachment>();

            // The shipping address gets only this placeholder rule: its address text is not
            // trimmed, and IsValid does not check its country or state.
            if (string.IsNullOrWhiteSpace(this.shipping_address.country) || this.shipping_address.country.ToLower() == "select country")
                this.shipping_address.country = string.Empty;

            if (this.common_property == null)
                this.common_property = new AbIMasterCommonPorperies();

            if (this.contact_detail == null)
                this.contact_detail = new List<AbIPartyContactPersonInfo>();

            if (this.udf_list == null)
                this.udf_list = new List<string>();

            // Appends blanks from the current count up to five, so four entries gain one blank and
            // five or more gain none.
            for (int i = this.udf_list.Count; i < 5; i++)
            {
                this.udf_list.Add(string.Empty);
            }
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }
        }

        #endregion

        #region Save and Take Current Object

        /// <summary>
        /// Checks run in a fixed order and the first failing rule is returned, so a blank name is
        /// reported before any code, ledger or address problem.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {

            if (string.IsNullOrWhiteSpace(this.name))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");

            // The code is optional: null or whitespace skips this check, but any other value must
            // be exactly six characters, so "AB123" and "AB12345" both fail.
            if (!string.IsNullOrWhiteSpace(this.code_config.code))
                if (this.code_config.code.Length != 6)
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length should be 6 character only");

            // Runs only after the blank check has passed, so a 100-character name passes and a
            // 101-character name fails.
            if(this.name.Length > 100)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 100 character");

            if (string.IsNullOrWhiteSpace(this.print_name))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Print Name cannot be left blank");

            if (!AbValidateData.IsValidGUID(this.under_ledger_id))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Under Ledger cannot be left blank");

            // A sub-party must point to a parent whose id passes AbValidateData.IsValidGUID; when
            // is_subparty is false, under_party_id is not checked.
            if (this.is_subparty && !AbValidateData.IsValidGUID(this.under_party_id))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Under party cannot be left blank");

            if (string.IsNullOrWhiteSpace(this.billing_address.country))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Country cannot be left blank");

            if (string.IsNullOrWhiteSpace(this.billing_address.state))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "State cannot be left blank");

            // PAN may be null or empty, but when present, more than 20 characters fail.
            if (this.pan != null)
                if (this.pan.Length > 20)
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "PAN length cannot be greater than 20 character");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        #endregion
    }
}
