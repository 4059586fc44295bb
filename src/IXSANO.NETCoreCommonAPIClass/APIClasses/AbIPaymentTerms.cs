/*
 * Holds a payment-terms master record as a data contract and prepares and checks it through three
 * methods. SetDefaultValuesAndCleanData gives the record a new Guid id when the current id
 * converts to the empty Guid, and recreates code_config if it is null. IsValid then runs its
 * checks in a fixed order and returns the first failure as InvalidData, or Ok with an empty
 * message. GetVoucherDetail only tags a new approval info with the given menu type.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIPaymentTerms : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;

        [DataMember]
        public ABMasterCodeConfig code_config;

        [DataMember]
        public bool is_fixed_no_of_days;

        [DataMember]
        public int fixed_no_of_days;

        [DataMember]
        public bool is_dues_on_payment_cycle;

        [DataMember]
        public int payment_cycle;

        [DataMember]
        public bool predefined;

        [DataMember]
        public bool inactive;

        /// <summary>
        /// Creating code_config here means a freshly built object can reach code_config.code in
        /// IsValid without code_config itself being null.
        /// </summary>
        public AbIPaymentTerms()
        {
            code_config = new ABMasterCodeConfig();
        }

        /// <summary>
        /// The returned info has only vtype set; every other member keeps whatever
        /// AbIVoucherApprovalInfo's own construction gives it.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();

            info.vtype = master_type;

            return info;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();
            if (code_config == null)
                code_config = new ABMasterCodeConfig();
        }

        /// <summary>
        /// Checks run as predefined, then blank name, then code length, and the first hit returns.
        /// For example, a record named "Net 30" with code "NET30" has 5 characters and fails the
        /// 4-character limit. Because code's Length is read directly, code_config and its code must
        /// both be non-null before this is called.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retObj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (predefined == true)
            {
                // Predefined Master Cannot Edit
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined master cannot edit");
            }

            // Validating data
            if (string.IsNullOrWhiteSpace(name))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Input : Name cannot be left blank");

            if (code_config.code.Length > 4)
            {
                // Code length cannot be greater than 4 character
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
