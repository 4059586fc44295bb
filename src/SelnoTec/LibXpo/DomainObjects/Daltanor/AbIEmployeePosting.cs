/*
 * Describes an employee's posting as a data contract that implements IABAPIClasses. The posting
 * covers branch, department, designation, category, shift, late-in and early-out rules,
 * reporting-to, and an effective-from date string. The constructor and
 * SetDefaultValuesAndCleanData replace null lookups with empty AbIIDValue objects, so IsValid can
 * read department.id directly. IsValid accepts the posting only when that id passes
 * AbValidateData.IsValidGUID.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIEmployeePosting : IABAPIClasses
    {
        [DataMember]
        public AbIIDValue branch;
        [DataMember]
        public AbIIDValue department; //*
        [DataMember]
        public AbIIDValue designation;
        [DataMember]
        public AbIIDValue category;
        [DataMember]
        public AbIIDValue shift;
        [DataMember]
        public AbIIDValue late_in_rule;
        [DataMember]
        public AbIIDValue early_out_rule;
        [DataMember]
        public AbIIDValue reporting_to;
        [DataMember]
        public string effective_from;
       
        #region Initialize and Set Default

        /// <summary>
        /// Every lookup, including reporting_to, starts as an empty AbIIDValue. effective_from
        /// stays null.
        /// </summary>
        public AbIEmployeePosting()
        {
            this.branch = new AbIIDValue();
            this.department = new AbIIDValue();
            this.designation = new AbIIDValue();
            this.category = new AbIIDValue();
            this.shift = new AbIIDValue();
            this.late_in_rule = new AbIIDValue();
            this.early_out_rule = new AbIIDValue();
            this.reporting_to = new AbIIDValue();
        }

        /// <summary>
        /// The returned approval info carries only the given menu type. No posting field is copied
        /// into it.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        /// <summary>
        /// Run this after building the object without its constructor, as DataContractSerializer
        /// does. Each lookup checked here that is null becomes an empty AbIIDValue, and lookups
        /// that are already set are kept.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.branch == null)
                this.branch = new AbIIDValue();

            if (this.department == null)
                this.department = new AbIIDValue();

            if (this.designation == null)
                this.designation = new AbIIDValue();

            if (this.category == null)
                this.category = new AbIIDValue();
            
            if (this.shift == null)
                this.shift = new AbIIDValue();

            if (this.late_in_rule == null)
                this.late_in_rule = new AbIIDValue();

            if (this.early_out_rule == null)
                this.early_out_rule = new AbIIDValue();
        }

        #endregion

        #region Save and Take Current Object

        /// <summary>
        /// Only the department is checked, and master_type and ui_mode do not change the outcome.
        /// department must not be null here. A department id that fails the GUID check returns
        /// InvalidData with a message. Otherwise the result is Ok with an empty message.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (AbValidateData.IsValidGUID(this.department.id) == false)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Department cannot be left blank");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        #endregion
    }
}
