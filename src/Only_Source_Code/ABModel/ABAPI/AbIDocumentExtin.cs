/*
 * Holds an optional rate category for a document and fills the three members every class here
 * implements. Its constructor and SetDefaultValuesAndCleanData both leave rate_category non-null,
 * and AbIInvoice calls IsValid on its copy during invoice validation.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIDocumentExtin : IABAPIClasses
    {
        [DataMember(IsRequired = false)]
        public AbIIDValue rate_category;
        public AbIDocumentExtin()
        {
            this.rate_category = new AbIIDValue();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();
            info.vtype = master_type;
            return info;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.rate_category == null)
            {
                this.rate_category = new AbIIDValue();
            }
        }

        /// <summary>
        /// Returns Ok with an empty message whatever the state or arguments, so this step of
        /// AbIInvoice.IsValid lets every invoice through.
        /// </summary>
        public FenviBex.ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            return new FenviBex.ABServiceRetObject(FenviBex.APIReturnCode.Ok, "");
        }
    }
}
