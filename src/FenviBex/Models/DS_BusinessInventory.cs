/*
 * Data contracts for partner inventory documents: an issue to a partner and a procurement from a
 * vendor. Each is a header with id, new_mode, vdate, vno and remark plus a list of
 * ABPartnerItemDocDetail lines. Constructors create the party reference and an empty detail list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Line type used by both document types; amount is a stored value and is not computed here
    /// from qty and rate.
    /// </summary>
    [DataContract]
    public class ABPartnerItemDocDetail
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbIIDValue item;
        [DataMember]
        public double qty;
        [DataMember]
        public double rate;
        [DataMember]
        public double amount;
        [DataMember]
        public string remark;

        public ABPartnerItemDocDetail()
        {
            item = new AbIIDValue();
        }
    }

    [DataContract]
    public class ABPartnerIssueInventory
    {
        [DataMember]
        public string id;
        [DataMember]
        public bool new_mode;
        [DataMember]
        public string vdate;
        [DataMember]
        public int vno;
        [DataMember]
        public AbIIDValue partner;
        /// <summary>
        /// against_request_id, courier_no and docket_no are plain strings, and this class does not
        /// check them.
        /// </summary>
        [DataMember]
        public string against_request_id;
        [DataMember]
        public string courier_no;
        [DataMember]
        public string docket_no;
        [DataMember]
        public string remark;

        [DataMember]
        public List<ABPartnerItemDocDetail> detail;

        public ABPartnerIssueInventory()
        {
            partner = new AbIIDValue();
            detail = new List<ABPartnerItemDocDetail>();
        }
    }

    [DataContract]
    public class ABPartnerInventoryProcurement
    {
        [DataMember]
        public string id;
        [DataMember]
        public bool new_mode;
        [DataMember]
        public string vdate;
        [DataMember]
        public int vno;
        [DataMember]
        public AbIIDValue vendor;
        [DataMember]
        public string remark;
        [DataMember]
        public List<ABPartnerItemDocDetail> detail;

        public ABPartnerInventoryProcurement()
        {
            vendor = new AbIIDValue();
            detail = new List<ABPartnerItemDocDetail>();
        }
    }
}
