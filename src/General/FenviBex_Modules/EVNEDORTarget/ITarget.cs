/*
 * Defines two data contracts for target templates: a filter-info class holding year/period flags
 * plus list-type and caption pairs, and a template master record. The template record carries an
 * id, code settings, target settings, a slab count and optional branch scoping. Callers should run
 * SetDefaultValuesAndCleanData before IsValid, because IsValid reads code_config.code without a
 * null check. Deserialization skips constructors, so code_config can be null until that call.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Holds only flags and caption pairs for the year, period, target-for and target-on selectors,
    /// and has no methods.
    /// </summary>
    public class AbITargetTemplateFilterInfo
    {
        [DataMember()]
        public bool show_year;

        [DataMember()]
        public bool show_period;

        [DataMember()]
        public AbMasterListType target_for;

        [DataMember()]
        public String target_for_caption;

        [DataMember()]
        public AbMasterListType target_on;

        [DataMember()]
        public String target_on_caption;

        public AbITargetTemplateFilterInfo()
        {
        }
    }

    [DataContract()]
    public class AbITargetTemplateInfo : IABAPIClasses
    {
        [DataMember()]
        public String id;

        [DataMember()]
        public String name;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public bool inactive;

        /// <summary>
        /// Stored as a plain int, unlike the AbMasterListType used for target_for in the filter
        /// info.
        /// </summary>
        [DataMember()]
        public int target_for;

        [DataMember()]
        public bool common_target_for_all;

        [DataMember()]
        public AbTargetOn target_on;

        [DataMember()]
        public AbTargetOf target_of;

        [DataMember()]
        public AbTargetPeriodicity periodicity;

        [DataMember()]
        public int no_of_slab;

        [DataMember()]
        public AbIncentiveCalculation incentive_calculation;

        /// <summary>
        /// When true, IsValid also requires branch_id to be a valid GUID.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool is_branch_specific;

        [DataMember(IsRequired = false)]
        public String branch_id;

        public AbITargetTemplateInfo()
        {
            this.code_config = new ABMasterCodeConfig();
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Any id that ABConvert.ToGuid turns into Guid.Empty gets a new GUID string. An id
            // that already converts to a GUID is kept.
            if(ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo retInfo = new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };

            return retInfo;
        }

        /// <summary>
        /// Returns the first failing check in order. Name is tested for blank before its length is
        /// read, so the Length call cannot see a null name. master_type and ui_mode do not affect
        /// the outcome.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            // A code of five characters such as "ABCDE" fails; four characters pass.
            if (this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            if (this.name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            // The branch check runs only for branch-specific templates.
            if (is_branch_specific && !AbValidateData.IsValidGUID(branch_id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Branch cannot be left blank");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
