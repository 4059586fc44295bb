/*
 * Serializable settings for how a document relates to its parent document: which parent, how it is
 * pulled, quantity and balance checks, filters, rate preference and extra financial postings. Two
 * helpers interpret stored values. PullFullDocument treats two pull options alike as a full pull,
 * and IsApplicable tests whether a posting type appears in a text of codes.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIDocumentGeneralConfiguration
    {
        [DataMember]
        public int parent_document;
        [DataMember(IsRequired = false)]
        public AbPullDocumentOption pull_document_option;

        [DataMember(IsRequired = false)]
        public AbParentDetailLevel parent_detail_level;

        [DataMember(IsRequired = false)]
        public bool create_rm_on_save;


        [DataMember]
        public bool validate_parent_qty;
        [DataMember(IsRequired = false)]
        public bool check_balance_on_pull;
        [DataMember(IsRequired = false)]
        public bool skip_location_filter;
        [DataMember(IsRequired = false)]
        public AbParentDocumentPartyFilterBasedOn party_filter_based_on;
        [DataMember(IsRequired = false)]
        public AbCheckUniqueRefNo check_unique_ref_no;

        [DataMember(IsRequired = false)]
        public AbItemListOption item_list_option;

        [DataMember(IsRequired = false)]
        public AbProductionLinkedTo production_linked_to;


        [DataMember]
        public int parent_document_auto_expiring_days;

        [DataMember(IsRequired = false)]
        public AbRatePreference rate_preference;

        [DataMember(IsRequired = false)]
        public string allowed_item_types;

        /// <summary>
        /// Free text of codes that IsApplicable searches. It is not parsed into a list anywhere
        /// here.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string additional_financial_posting;

        #region Member Functions

        /// <summary>
        /// True for FullDocument and for FullDocumentForScan, so callers handle a scan pull the
        /// same way as a full pull.
        /// </summary>
        public Boolean PullFullDocument()
        {
            return this.pull_document_option == AbPullDocumentOption.FullDocument || this.pull_document_option == AbPullDocumentOption.FullDocumentForScan;
        }

        /// <summary>
        /// Converts the posting's GetHashCode() value to text and looks for it anywhere inside the
        /// stored string. A match is a plain substring match, not a comparison of split entries.
        /// </summary>
        public bool IsApplicable(ABAdditionalFinancialPosting posting)
        {
            // Null, empty or whitespace-only text means no additional posting applies. This test
            // also keeps Contains from being called on null.
            if (string.IsNullOrWhiteSpace(this.additional_financial_posting))
                return false;

            return this.additional_financial_posting.Contains(posting.GetHashCode().ToString());
        }

        #endregion
    }
}
