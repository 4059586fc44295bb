/*
 * Holds a ledger record that is exchanged through data-contract serialization, along with helpers
 * that prepare it and check it. The constructor creates the nested objects.
 * SetDefaultValuesAndCleanData restores them, and pads the attribute flags, when data arrives with
 * those members null or short. IsValid applies ordered rules and returns the first failure.
 * GetVoucherDetail reads code_config, so it depends on that object having been created.
 */
namespace FenviBex
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AbILedgerInformation : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember(IsRequired = false)]
        public string tally_id;

        [DataMember]
        public List<AbIFLName> fl_names;

        [DataMember]
        public ABMasterCodeConfig code_config;

        [DataMember(IsRequired = false)]
        public string classification;
        [DataMember(IsRequired = false)]
        public string bank_acct_no;
        [DataMember(IsRequired = false)]
        public string rtgs_no;

        [DataMember]
        public string under_ledger_group_id;
        [DataMember]
        public bool is_subledger;
        [DataMember]
        public string under_ledger_id;

        [DataMember(IsRequired = false)]
        public string acc_dep_gl_id;

        [DataMember]
        public bool inactive;
        [DataMember]
        public bool predefined;

        [DataMember]
        public AbCashBankType cash_bank_type;

        [DataMember(IsRequired = false)]
        public string fca_622_id;
        [DataMember(IsRequired = false)]
        public string fca_mdb_id;

        [DataMember(IsRequired = false)]
        public AbILedgerLoanInfo loan_info;

        [DataMember]
        public bool tds_applicable;
        [DataMember(IsRequired = false)]
        public bool check_budget;

        [DataMember(IsRequired = false)]
        public bool project_attribute_tracking;

        [DataMember]
        public string tds_section_id;

        /// <summary>
        /// Starts empty here; SetDefaultValuesAndCleanData pads it to at least five flags, all
        /// defaulting to false.
        /// </summary>
        [DataMember]
        public List<bool> attribute_applicable = new List<bool>();

        [DataMember(IsRequired = false)]
        public AbIMasterCommonPorperies common_property;

        /// <summary>
        /// Creating the nested objects up front lets callers such as GetVoucherDetail read
        /// code_config.code without null checks.
        /// </summary>
        public AbILedgerInformation()
        {
            this.code_config = new ABMasterCodeConfig();

            this.loan_info = new AbILedgerLoanInfo();

            this.common_property = new AbIMasterCommonPorperies();


        }

        /// <summary>
        /// Copies id into vid, name into vno and code_config.code into code, tagged with the
        /// caller's menu type; code_config must be non-null.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vid = this.id,
                vtype = master_type,
                vno = this.name,
                code = this.code_config.code
            };
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.attribute_applicable == null)
            {
                this.attribute_applicable = new List<bool>();
            }
            // Counting starts from the current length, so a list of two gains three false entries
            // to reach five. A list of five or more is left unchanged.
            for (int i = this.attribute_applicable.Count; i < 5; i++)
            {
                this.attribute_applicable.Add(false);
            }

            if(this.common_property==null)
            {
                this.common_property = new AbIMasterCommonPorperies();
            }
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }
        }

        /// <summary>
        /// Checks run in order and the first broken rule is returned, so a blank name is reported
        /// before a missing group.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (string.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            if (!AbValidateData.IsValidGUID(this.under_ledger_group_id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Under Ledger Group can not be left blank");
            }

            // under_ledger_id is checked only for subledgers; for other ledgers any value is
            // accepted.
            if (this.is_subledger)
            {
                if (!AbValidateData.IsValidGUID(this.under_ledger_id))
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Under Ledger can not be left blank.");
                }

                // This is an exact, case-sensitive string comparison of the two ids.
                if (this.under_ledger_id == this.id)
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Under Ledger and ledger can not be same.");
                }
            }
            // Every rule passed, so Ok is returned with an empty message.
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }


    }
}
