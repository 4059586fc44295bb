/*
 * Defines a GST classification master that holds a list of dated tax details, each naming tax
 * codes, a threshold price and cess settings. Calling SetDefaultValuesAndCleanData on the
 * classification gives it an id when its id converts to Guid.Empty. It then makes sure code_config
 * and the detail list exist and passes the cleanup down to code_config and to every detail in the
 * list. The classification's IsValid checks the predefined flag, the name, the code and the detail
 * count. It does not run each detail's own IsValid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIGSTClassificationDetail : IABAPIClasses
    {
        [DataMember()]
        public AbIIDValue tax_code;

        [DataMember(IsRequired = false)]
        public double threshold_price;

        [DataMember(IsRequired = false)]
        public AbIIDValue tax_code_below_threshold;

        [DataMember(IsRequired = false)]
        public AbIIDValue tax_code_purchase;

        [DataMember(IsRequired = false)]
        public double cess_rate;

        [DataMember(IsRequired = false)]
        public AbCessCalculation cess_calculation;

        [DataMember(IsRequired = false)]
        public double state_cess_rate;

        [DataMember(IsRequired = false)]
        public AbCessCalculation state_cess_calculation;

        [DataMember(IsRequired = false)]
        public AbStateCessOn state_cess_on;
        
        [DataMember()]
        public string effective_from;

        /// <summary>
        /// Creates the three tax code holders so they start non-null. The cess calculation and
        /// state cess settings are not set here.
        /// </summary>
        public AbIGSTClassificationDetail()
        {
            this.tax_code = new AbIIDValue();
            this.tax_code_purchase = new AbIIDValue();
            this.tax_code_below_threshold = new AbIIDValue();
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
        /// Details get no id of their own; this step only replaces null tax code holders with empty
        /// ones.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.tax_code == null)
            {
                this.tax_code = new AbIIDValue();
            }

            if (this.tax_code_purchase == null)
            {
                this.tax_code_purchase = new AbIIDValue();
            }

            if (this.tax_code_below_threshold == null)
            {
                this.tax_code_below_threshold = new AbIIDValue();
            }
        }

        /// <summary>
        /// A missing sales tax code is reported before a missing effective date.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (ABConvert.ToGuid(tax_code.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Taxcode cannot be left blank");
            }

            // The effective_from string is parsed with an empty second argument. A result equal to
            // ABConvert.DBMinimumDate is treated as a blank date.
            if (ABConvert.ToDateTimeFromString(this.effective_from, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Effective from cannot be left blank");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    [DataContract()]
    public class AbIGSTClassification : IABAPIClasses
    {
        [DataMember()]
        public String id;

        [DataMember()]
        public String name;

        [DataMember()]
        public AbGSTMasterType type;

        [DataMember()]
        public String id_name;

        [DataMember()]
        public List<AbIFLName> fl_names;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public bool predefined;

        [DataMember()]
        public bool inactive;

        [DataMember(IsRequired = false)]
        public bool import_mode;

        [DataMember()]
        public List<AbIGSTClassificationDetail> tax_detail;

        /// <summary>
        /// Creates code_config and an empty tax_detail list. The id, name and fl_names fields stay
        /// null until they are set.
        /// </summary>
        public AbIGSTClassification()
        {
            this.code_config = new ABMasterCodeConfig();
            this.tax_detail = new List<AbIGSTClassificationDetail>();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo retInfo = new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };

            return retInfo;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if(ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            // code_config must be replaced before the next line, because that line calls a method
            // on it.
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }

            this.code_config.SetDefaultValuesAndCleanData();

            // The list must exist before the loop below walks it.
            if (this.tax_detail == null)
            {
                this.tax_detail = new List<AbIGSTClassificationDetail>();
            }

            // Each detail is cleaned in place, so its null tax code holders are replaced before
            // anything later reads them.
            foreach (AbIGSTClassificationDetail detail in this.tax_detail)
            {
                detail.SetDefaultValuesAndCleanData();
            }
        }

        /// <summary>
        /// Predefined records are rejected before any field is looked at, so even a predefined
        /// record with a blank name gets the predefined message.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retVal = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            if (this.predefined)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined master cannot edit");
            }
            if (String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            if (this.name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            if (this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            // Import mode skips only the detail-count rule. The name and code rules above still
            // apply. For example, an imported record with an empty tax_detail list passes, while
            // the same record entered normally fails.
            if (!import_mode)
            {
                if (tax_detail == null || tax_detail.Count <= 0)
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Add atleast one tax detail");
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
