/*
 * Defines an opening-stock payload for a location and warehouse, made of item rows, batch details,
 * multi-detail rows and range rows. Item rows can arrive as a list, a keyed dictionary, or both.
 * Each row holds quantities in three forms, a purchase rate and amount, and optional selling
 * prices and cost.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIOpeningStock
    {
        [DataMember]
        public string location_id;
        [DataMember]
        public string warehouse_id;
        /// <summary>
        /// The dictionary is kept apart from item_detail, and nothing here keeps the two in step or
        /// sets what the key means.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Dictionary<string, AbIOpeningItemDetail> dic_item_detail;
        [DataMember]
        public List<AbIOpeningItemDetail> item_detail;
        [DataMember]
        public List<AbBatchInfo> batch_details;
        [DataMember]
        public List<AbIMultiDetailRow> multi_details;
        [DataMember(IsRequired = false)]
        public List<AbIMultiDetailRangeRow> multi_details_range;
        /// <summary>
        /// Every collection starts empty, so a new object takes rows at once. A deserialized object
        /// has null in any collection that was missing from the payload.
        /// </summary>
        public AbIOpeningStock()
        {
            this.item_detail = new List<AbIOpeningItemDetail>();
            this.batch_details = new List<AbBatchInfo>();
            this.multi_details = new List<AbIMultiDetailRow>();
            this.dic_item_detail = new Dictionary<string, AbIOpeningItemDetail>();
            this.multi_details_range = new List<AbIMultiDetailRangeRow>();
        }
    }

    [DataContract]
    public class AbIOpeningItemDetail
    {
        [DataMember]
        public string item_id;
        [DataMember]
        public string sub_item_id;
        [DataMember]
        public string unit_id;
        [DataMember]
        public double qty;
        [DataMember]
        public double pack_qty;
        [DataMember(IsRequired=false)]
        public double gpack_qty;
        [DataMember]
        public double rate;
        [DataMember]
        public double amount;
        /// <summary>
        /// The unit option and the price fields after it are optional, so a missing value leaves
        /// that type's default, such as 0 for a price.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ABUnitOption unit_option;
        [DataMember(IsRequired = false)]
        public double sales_rate;
        [DataMember(IsRequired = false)]
        public double wholesale_rate;
        [DataMember(IsRequired = false)]
        public double dealer_rate;
        [DataMember(IsRequired = false)]
        public double cost_price;
        [DataMember(IsRequired = false)]
        public double mrp;
    }
}
