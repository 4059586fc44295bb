/*
 * Describes a CRM prospect customer as a serializable data contract with nested code, address and
 * category objects, and readies it for saving in two steps. SetDefaultValuesAndCleanData assigns
 * an id, trims the main text fields, turns the country placeholder into an empty string and pads
 * the user-defined field list. IsValid then checks name, country, state and PAN length, and
 * returns the first failure it finds. Cleaning first matters, because a placeholder country only
 * fails validation once it has been blanked.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class ABCRM_ProspectCustomer : IABAPIClasses
    {
        [DataMember]
        public string id; //*
        [DataMember]
        public string name;//*
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public string contact_person;
        [DataMember]
        public ABAddressInfo address;
        [DataMember]
        public string gst;
        [DataMember(IsRequired = false)]
        public AbIIDValue category_master;

        [DataMember]
        public int category;
        [DataMember]
        public string cin;
        [DataMember]
        public string pan;
        [DataMember]
        public string bank_name;
        [DataMember]
        public string bank_branch;
        [DataMember]
        public string bank_account_no;
        [DataMember]
        public string bank_rtgs_no;
        [DataMember(IsRequired = false)]
        public List<string> udf_list; //Only 5 elements
        [DataMember]
        public byte[] image;
        [DataMember]
        public string website;
        [DataMember(IsRequired =false)]
        public bool inactive;
        [DataMember]
        public string facebook;
        [DataMember]
        public string skype;
        [DataMember]
        public string twitter;
        [DataMember]
        public string linkedin;
        [DataMember]
        public double turn_over;
        [DataMember]
        public int no_of_employee;
        
      
        #region Initialize and Set Default

        /// <summary>
        /// Creates the nested objects so that a newly built prospect can be cleaned without null
        /// checks. If an instance is deserialized without running this constructor, cleaning
        /// re-creates category_master and udf_list.
        /// </summary>
        public ABCRM_ProspectCustomer()
        {
            this.code_config = new ABMasterCodeConfig();
            this.address = new ABAddressInfo();
            this.category_master = new AbIIDValue();
            this.udf_list = new List<string>();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            this.name = this.name != null ? this.name.Trim() : "";
            this.code_config.code = this.code_config.code != null ? this.code_config.code.Trim() : "";
            this.contact_person = this.contact_person != null ? this.contact_person.Trim() : "";
            this.address.address = this.address.address != null ? this.address.address.Trim() : "";

            // The comparison ignores case, so "Select Country" and "SELECT COUNTRY" both become
            // empty and then fail the country check in IsValid.
            if (string.IsNullOrWhiteSpace(this.address.country) || this.address.country.ToLower() == "select country")
                this.address.country = string.Empty;

            if (this.category_master == null)
                this.category_master = new AbIIDValue();

            if (this.udf_list == null)
                this.udf_list = new List<string>();

            // The loop starts at the current count, so a list of two gets three empty strings and
            // reaches five; a list of five or more is left as it is.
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

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {

            // Checks run in order and the first failure is returned, so a blank name is reported
            // even when country and state are also missing.
            if (string.IsNullOrWhiteSpace(this.name))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");

            if (this.name.Length > 100)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 100 character");

            if (string.IsNullOrWhiteSpace(this.address.country))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Country cannot be left blank");

            if (string.IsNullOrWhiteSpace(this.address.state))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "State cannot be left blank");

            // PAN is optional: null passes, but 21 or more characters are rejected.
            if (this.pan != null)
                if (this.pan.Length > 20)
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "PAN length cannot be greater than 20 character");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        #endregion
    }
}
