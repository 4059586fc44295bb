/*
 * Holds the status and audit fields that every transaction voucher carries in common_property,
 * together with a smaller set of status fields for master records. The transaction constructor
 * creates the history list and the default-format reference, so neither is null in a new instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    public class AbITransactionCommonPorperies                      // Do not seperate with partial
    {
        [DataMember]
        public string edit_remark;
        [DataMember]
        public int TransactionStatMode;
        /// <summary>
        /// IsRequired = false, so incoming data may leave it null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string readonly_reason;
        [DataMember]
        public AbApprovalStatus approval_status;
        [DataMember]
        public AbDocumentStatus document_status;
        [DataMember(IsRequired = false)]
        public List<AbDocumentHistoryDetail> document_history_detail;
        [DataMember(IsRequired = false)]
        public bool is_import_mode;
        [DataMember(IsRequired = false)]
        public AbIIDValue category_default_format;

        /// <summary>
        /// Time of the voucher kept as text, alongside the string vdate on each voucher.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string vtime;

        /// <summary>
        /// Creates only the history list and the default-format reference; strings, statuses and
        /// is_import_mode keep their default values.
        /// </summary>
        public AbITransactionCommonPorperies()
        {
            this.document_history_detail = new List<AbDocumentHistoryDetail>();
            this.category_default_format = new AbIIDValue();
        }

    }

    /// <summary>
    /// Holds only the read-only reason and the approval status for master records; its constructor
    /// sets nothing, so both keep their default values.
    /// </summary>
    public class AbIMasterCommonPorperies
    {
        [DataMember(IsRequired = false)]
        public string readonly_reason;
        [DataMember(IsRequired = false)]
        public AbApprovalStatus approval_status;

        public AbIMasterCommonPorperies()
        {
        }
    }

}
