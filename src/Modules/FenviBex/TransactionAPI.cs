/*
 * Defines a data-contract inter-branch voucher between a source and a destination location and
 * warehouse, built from item lines. It follows the same clean, validate and summarise steps as the
 * other vouchers. SetDefaultValuesAndCleanData gives a blank id a GUID, replaces null members and
 * cleans each item line and the logistic block. It also pads the UDF and ledger attribute lists to
 * five entries. IsValid checks the date, the optional email, that source and destination differ,
 * and then each item line, returning the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;



namespace FenviBex
{
    [System.Runtime.Serialization.DataContract]
    public class AbIInterBranch:IABAPIClasses
    {
        [System.Runtime.Serialization.DataMember]
        public string id;
        [System.Runtime.Serialization.DataMember]
        public AbITransactionCommonPorperies common_property;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue location;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue to_location;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue warehouse;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue to_warehouse;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue category;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue party;
        [System.Runtime.Serialization.DataMember]
        public string location_state_id;
        [System.Runtime.Serialization.DataMember]
        public string party_state_id;
        [System.Runtime.Serialization.DataMember]
        public AbIIDValue to_party;
        [System.Runtime.Serialization.DataMember]
        public string party_email;
        [System.Runtime.Serialization.DataMember]
        public int tax_style;
        [System.Runtime.Serialization.DataMember]
        public AbIVoucherNumbering voucher_number;
        [System.Runtime.Serialization.DataMember]
        public string vdate;
        [System.Runtime.Serialization.DataMember]
        public string ref_no;
        [System.Runtime.Serialization.DataMember]
        public string ref_date;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public AbIIDValue payment_term;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string due_date;
        [System.Runtime.Serialization.DataMember]
        public string remark;
        [System.Runtime.Serialization.DataMember]
        public AbILogistic logistic;
        /// <summary>
        /// Padded to at least five entries by SetDefaultValuesAndCleanData. Any entries beyond five
        /// are kept as they are.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<string> udf_list;
        [System.Runtime.Serialization.DataMember]
        public List<AbIIDValue> ledger_attribute_list;
        [System.Runtime.Serialization.DataMember]
        public List<AbItemDetail> item_detail;
        [System.Runtime.Serialization.DataMember]
        public List<AbAttachment> attachments;

        #region "Constructors"
        /// <summary>
        /// Creates every nested object and list, including payment_term and logistic, so a new
        /// instance can be read through them without null checks.
        /// </summary>
        public AbIInterBranch()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.to_location = new AbIIDValue();
            this.warehouse = new AbIIDValue();
            this.to_warehouse = new AbIIDValue();
            this.category = new AbIIDValue();
            this.party = new AbIIDValue();
            this.to_party = new AbIIDValue();
            this.payment_term = new AbIIDValue();
            this.logistic = new AbILogistic();
            this.udf_list = new List<string>();
            this.ledger_attribute_list = new List<AbIIDValue>();
            this.item_detail = new List<AbItemDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
            
        }

        #endregion

        #region "Functions"


        /// <summary>
        /// Besides the common header fields, it also fills party_id and warehouse_id. It sets no
        /// amount itself; it hands item_detail to ABConvert.UpdateVoucherApprovalInfo. The summary
        /// text is either empty or "Remark: &lt;text&gt;, ".
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo d = new AbIVoucherApprovalInfo();
            d.vid = this.id;
            d.location_id = this.location.id;
            d.party_id = this.party.id;
            d.vno = this.voucher_number.vno;
            d.vtype = master_type;
            d.vdate = this.vdate;
            d.document_category_id = this.category.id;
            d.warehouse_id = this.warehouse.id;
            ABConvert.UpdateVoucherApprovalInfo(d, this.item_detail);
            string remark = "";

            if (string.IsNullOrWhiteSpace(this.remark) == false)
            {
                remark = remark + "Remark: " + this.remark + ", ";
            }
            d.voucher_detail = remark;

            return d;


        }
        /// <summary>
        /// Order matters here: null members are replaced before they are used, so the logistic
        /// cleaning and list padding below always have instances to work on.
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

            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }
            else
            {
                foreach (AbItemDetail d in this.item_detail)
                {
                    d.SetDefaultValuesAndCleanData();
                }
            }
            if (this.logistic == null)
            {
                this.logistic = new AbILogistic();
            }

            // Runs on every call. The null check just above guarantees an instance exists.
            this.logistic.SetDefaultValuesAndCleanData();


            if (this.udf_list == null)
            {
                this.udf_list = new List<string>();
            }

            // Pads with empty strings up to five entries. For example, a list of two gains three,
            // and a list of seven is left untouched.
            for (int i = this.udf_list.Count; i < 5; i++)
            {
                this.udf_list.Add(string.Empty);
            }




            if (this.ledger_attribute_list == null)
            {
                this.ledger_attribute_list = new List<AbIIDValue>();
            }

            // Applies the same padding with empty AbIIDValue entries, so at least five attribute
            // slots exist after cleaning.
            for (int i = this.ledger_attribute_list.Count; i < 5; i++)
            {
                this.ledger_attribute_list.Add(new AbIIDValue());
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }



        }

        /// <summary>
        /// Checks run in order: date, email, source against destination, an empty item list, then
        /// each item line. The first failure is returned.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject d = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            // Email is optional. Only a non-blank value is run through
            // AbValidateData.IsValidEmail.
            if (string.IsNullOrWhiteSpace(this.party_email) == false)
            {
                if (AbValidateData.IsValidEmail(this.party_email) == false)
                {                    
                        return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Email ");
                }
            }




            // Source and destination count as the same only when both the location ids and the
            // warehouse ids convert to equal GUIDs. The same location with different warehouses
            // passes. Because ids are compared after ABConvert.ToGuid, different strings that
            // convert to the same GUID count as equal.
            if (ABConvert.ToGuid(this.location.id) == ABConvert.ToGuid(this.to_location.id))
            {
               
                    if (ABConvert.ToGuid(this.warehouse.id) == ABConvert.ToGuid(this.to_warehouse.id))
                    {
                        return new ABServiceRetObject(APIReturnCode.InvalidData, "Source and destination cannot be same.");
                    }
             
            }

            

            if (this.item_detail == null || this.item_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }
            else
            {
                foreach (AbItemDetail dd in this.item_detail)
                {
                    // Passes master_type and ui_mode through to each line. The first line that
                    // does not return Ok ends validation.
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
}
