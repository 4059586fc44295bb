/*
 * Defines two serializable master records, a project and a stage within a project, which follow
 * the same steps. The constructor creates the child objects. SetDefaultValuesAndCleanData gives
 * the record a new GUID id when its id converts to Guid.Empty and replaces null children with
 * empty ones. IsValid returns the first rule that fails, or an Ok result with an empty message.
 * IsValid reads code_config and customer without null checks, so running
 * SetDefaultValuesAndCleanData first keeps those references set.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbProject : IABAPIClasses
    {
        [DataMember()]
        public string id;

        [DataMember()]        
        public string name;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public bool inactive;

        [DataMember()]
        public AbIIDValue customer;

        [DataMember()]
        public string currency_code;

        [DataMember()]
        public string tender_no;

        [DataMember()]
        public double contract_value;

        [DataMember()]
        public string start_date;

        [DataMember()]
        public string end_date;
        
        [DataMember()]
        public AbIIDValue project_manager;

        /// <summary>
        /// Members marked IsRequired = false may be missing from incoming serialized data without
        /// failing the contract.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbProjectStageOption stage;

        [DataMember(IsRequired = false)]
        public AbIMasterCommonPorperies common_property;


        /// <summary>
        /// Pre-creating these children means a newly constructed project has non-null code_config,
        /// customer, project_manager and common_property, while stage starts as null.
        /// </summary>
        public AbProject()
        {
            this.common_property = new AbIMasterCommonPorperies();
            this.code_config = new ABMasterCodeConfig();
            this.customer = new AbIIDValue();
            this.project_manager = new AbIIDValue();
        }

        /// <summary>
        /// Copies id into vid, name into vno and code_config.code into code, and passes master_type
        /// through unchanged as vtype.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo retInfo = new AbIVoucherApprovalInfo()
            {
                vid = this.id,
                vtype = master_type,
                vno = this.name,
                code = this.code_config.code
            };

            return retInfo;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // An id that is already a non-empty GUID is kept; any id converting to Guid.Empty is
            // replaced with a freshly generated GUID string.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            // Only null children are replaced; existing objects are left as they are, and stage is
            // never filled in here.
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }

            if (this.customer == null)
            {
                this.customer = new AbIIDValue();
            }

            if (this.project_manager == null)
            {
                this.project_manager = new AbIIDValue();
            }

            if (this.common_property == null)
            {
                this.common_property = new AbIMasterCommonPorperies();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. For example, name "Site A" with code
        /// "PRJ01" passes the blank-name check but fails the code check, because "PRJ01" has 5
        /// characters.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            if (this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            // The limit is inclusive: a 50-character name passes and a 51-character name is
            // rejected.
            if (this.name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            // A customer id that converts to Guid.Empty is rejected with APIReturnCode.Error,
            // while the earlier checks use InvalidData.
            if (ABConvert.ToGuid(this.customer.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Customer cannot be left blank");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    [DataContract()]
    public class AbProjectStage : IABAPIClasses
    {
        [DataMember()]
        public string id;

        [DataMember()]
        public string name;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public bool inactive;

        [DataMember()]
        public AbIIDValue project;

        [DataMember()]
        public AbIIDValue category;

        [DataMember()]
        public int sequence;


        /// <summary>
        /// Creates code_config, project and category so a new stage has no null children.
        /// </summary>
        public AbProjectStage()
        {
            this.code_config = new ABMasterCodeConfig();
            this.project = new AbIIDValue();
            this.category = new AbIIDValue();
        }

        /// <summary>
        /// Only vtype is filled in; vid, vno and code stay at their defaults.
        /// </summary>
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
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }

            if (this.project == null)
            {
                this.project = new AbIIDValue();
            }

            if (this.category == null)
            {
                this.category = new AbIIDValue();
            }
        }

        /// <summary>
        /// Applies the same name and code rules as the project in the same order, but does not
        /// check the project or category references.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            if (this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            if (this.name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
