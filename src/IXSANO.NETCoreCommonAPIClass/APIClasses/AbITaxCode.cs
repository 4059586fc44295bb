/*
 * Holds a tax-code master with its overall and split GST rates and twelve ledger references, and
 * prepares and checks it. The constructor creates every ledger reference and code_config.
 * SetDefaultValuesAndCleanData assigns a Guid id when the id converts to the empty Guid, and
 * restores code_config if it is null. IsValid checks fields in a fixed order and returns the first
 * failure as InvalidData, or Ok with an empty message. GetVoucherDetail only tags a new approval
 * info with the menu type.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbITaxCode : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public ABMasterCodeConfig code_config;

        [DataMember]
        public double rate;

        /// <summary>
        /// Members marked IsRequired = false may be left out of incoming data without failing
        /// data-contract deserialization, and they then hold the default 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double bonded_exp_house_rate;

        [DataMember]
        public AbIIDValue sales_ledger;

        [DataMember]
        public AbIIDValue purchase_ledger;

        [DataMember]
        public double central_gst_rate;

        [DataMember]
        public double state_gst_rate;

        [DataMember(IsRequired = false)]
        public double gh_get_fund_rate;

        [DataMember(IsRequired = false)]
        public double gh_nhil_rate;

        [DataMember(IsRequired = false)]
        public double gh_covid_rate;

        [DataMember]
        public AbIIDValue input_central_gst_ledger;

        [DataMember]
        public AbIIDValue input_state_gst_ledger;

        [DataMember]
        public AbIIDValue input_igst_ledger;

        [DataMember]
        public AbIIDValue output_central_gst_ledger;

        [DataMember]
        public AbIIDValue output_state_gst_ledger;

        [DataMember]
        public AbIIDValue output_igst_ledger;

        [DataMember]
        public AbIIDValue reverse_charges_central_gst_ledger;

        [DataMember]
        public AbIIDValue reverse_charges_state_gst_ledger;

        [DataMember]
        public AbIIDValue reverse_charges_igst_ledger;

        [DataMember]
        public bool predefined;

        [DataMember]
        public bool inactive;

        /// <summary>
        /// Each ledger reference starts as an empty AbIIDValue, so IsValid can read
        /// input_igst_ledger.id and output_igst_ledger.id without the reference itself being null.
        /// SetDefaultValuesAndCleanData does not recreate these if they are later set to null.
        /// </summary>
        public AbITaxCode()
        {
            code_config = new ABMasterCodeConfig();
            sales_ledger = new AbIIDValue();
            purchase_ledger = new AbIIDValue();
            input_central_gst_ledger = new AbIIDValue();
            input_state_gst_ledger = new AbIIDValue();
            input_igst_ledger = new AbIIDValue();
            output_central_gst_ledger = new AbIIDValue();
            output_state_gst_ledger = new AbIIDValue();
            output_igst_ledger = new AbIIDValue();
            reverse_charges_central_gst_ledger = new AbIIDValue();
            reverse_charges_state_gst_ledger = new AbIIDValue();
            reverse_charges_igst_ledger = new AbIIDValue();
        }

        /// <summary>
        /// Only id and code_config are repaired; ledger references and rates are left exactly as
        /// supplied.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == System.Guid.Empty)
                id = System.Guid.NewGuid().ToString();
            if (code_config == null)
                code_config = new ABMasterCodeConfig();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();

            info.vtype = master_type;

            return info;
        }

        /// <summary>
        /// Order: predefined, blank name, blank code, name over 50, code over 20, then the two IGST
        /// ledgers. Blank checks come before the length checks, so Length is only read on strings
        /// already known to be non-blank.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retObj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            // Validating data
            if (predefined == true)
            {
                // Predefined Master Cannot Edit
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined master cannot edit");
            }
            if (string.IsNullOrWhiteSpace(name))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");

            // Unlike the other masters, a blank code is rejected here, which also guarantees code
            // is non-null by the time its Length is read below.
            if (string.IsNullOrWhiteSpace(code_config.code))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code cannot be left blank");

            //Check Length
            if (name.Length > 50)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");

            // A 21-character code such as "GST18INTRASTATEOUTPUT" fails here; one of exactly 20
            // characters passes.
            if (code_config.code.Length > 20)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 20 character");

            // A ledger whose id converts to the empty Guid counts as unset. Only the input and
            // output IGST ledgers are required; the central, state and reverse-charge ledgers are
            // not checked.
            if (ABConvert.ToGuid(input_igst_ledger.id) == System.Guid.Empty)
            {
                // Input State IGST ledger cannot be left blank
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Input State IGST ledger cannot be left blank");
            }

            if (ABConvert.ToGuid(output_igst_ledger.id) == System.Guid.Empty)
            {
                // Output State IGST ledger cannot be left blank
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Output State IGST ledger cannot be left blank");
            }

            // None of the rate fields is range-checked before this success result.
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
