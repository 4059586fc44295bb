/*
 * Defines a serializable request to create vouchers in bulk by pulling the listed source voucher
 * ids from another company. It carries the pull type, a location, category, warehouse and party,
 * and either the parent document's date or a fixed vdate.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIGenerateBulkVoucher_PullFromOtherCompany
    {
        [DataMember]
        public AbMenuMaster pull_type;
        [DataMember]
        public string from_company_id;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue category;
        [DataMember]
        public AbIIDValue warehouse;
        [DataMember]
        public AbIIDValue party;
        [DataMember]
        public bool date_from_parent_document;
        [DataMember]
        public string vdate;
        [DataMember]
        public List<string> voucher_ids;

        /// <summary>
        /// The constructor creates the id list and the four id-value members so a new request can
        /// be filled without null checks. Deserialization skips it.
        /// </summary>
        public AbIGenerateBulkVoucher_PullFromOtherCompany()
        {
            this.voucher_ids = new List<string>();
            this.location = new AbIIDValue();
            this.category = new AbIIDValue();
            this.warehouse = new AbIIDValue();
            this.party = new AbIIDValue();
        }
    }
}
