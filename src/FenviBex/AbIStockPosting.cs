/*
 * Carries one stock movement line as a data contract. It links an item to its warehouse, sub-item,
 * unit, five attributes, project, work order, site, activity and party. It also holds quantities,
 * several rates and amounts, a receipt/issue tag, and lists of multi-detail, batch and range rows.
 * CopyFrom moves every field from another posting into this one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIStockPosting
    {
        [DataMember] public String detail_id;
        [DataMember] public String item_id;
        [DataMember] public String warehouse_id;
        [DataMember] public String sub_item_id;
        [DataMember] public String unit_id;
        [DataMember] public String attribute1_id;
        [DataMember] public String attribute2_id;
        [DataMember] public String attribute3_id;
        [DataMember] public String attribute4_id;
        [DataMember] public String attribute5_id;
        [DataMember] public String project_id;
        [DataMember] public String work_order_id;
        [DataMember] public String site_id;
        [DataMember] public String project_activity_id;
        [DataMember] public String party_id;
        /// <summary>
        /// Quantity is kept at three levels (qty, pack_qty and grand_pack_qty), all as doubles.
        /// </summary>
        [DataMember] public double qty;
        [DataMember] public double pack_qty;
        [DataMember] public double grand_pack_qty;
        [DataMember] public double rate;
        [DataMember] public double amount;
        [DataMember] public double effective_rate;
        [DataMember] public double cost_price;
        [DataMember] public AbReceiptIssue ri_tag;
        [DataMember] public Boolean with_joober;
        [DataMember] public String remark;
        [DataMember] public String line_level_barcode;
        [DataMember] public double sales_rate;
        [DataMember] public double mrp;
        [DataMember] public double wholesale_rate;
        [DataMember] public double dealer_rate;
        [DataMember] public double item_balance;
        [DataMember] public List<AbIMultiDetailRow> multi_detail;
        [DataMember] public List<AbBatchInfo> batch_detail;
        [DataMember] public List<AbIMultiDetailRangeRow> multi_detail_range;

        /// <summary>
        /// Scalars and strings are copied by value, but the three detail lists are copied by
        /// reference. After the call, both postings share the same multi_detail, multi_detail_range
        /// and batch_detail objects, so adding or removing a row through either posting changes
        /// both. copy_from must not be null.
        /// </summary>
        public void CopyFrom(AbIStockPosting copy_from)
        {
            detail_id = copy_from.detail_id;
            item_id = copy_from.item_id;
            warehouse_id = copy_from.warehouse_id;
            sub_item_id = copy_from.sub_item_id;
            unit_id = copy_from.unit_id;
            attribute1_id = copy_from.attribute1_id;
            attribute2_id = copy_from.attribute2_id;
            attribute3_id = copy_from.attribute3_id;
            attribute4_id = copy_from.attribute4_id;
            attribute5_id = copy_from.attribute5_id;
            project_id = copy_from.project_id;
            work_order_id = copy_from.work_order_id;
            site_id = copy_from.site_id;
            project_activity_id = copy_from.project_activity_id;
            party_id = copy_from.party_id;
            qty = copy_from.qty;
            pack_qty = copy_from.pack_qty;
            grand_pack_qty = copy_from.grand_pack_qty;
            rate = copy_from.rate;
            amount = copy_from.amount;
            effective_rate = copy_from.effective_rate;
            cost_price = copy_from.cost_price;
            ri_tag = copy_from.ri_tag;
            with_joober = copy_from.with_joober;
            remark = copy_from.remark;
            line_level_barcode = copy_from.line_level_barcode;
            sales_rate = copy_from.sales_rate;
            mrp = copy_from.mrp;
            wholesale_rate = copy_from.wholesale_rate;
            dealer_rate = copy_from.dealer_rate;
            item_balance = copy_from.item_balance;
            multi_detail = copy_from.multi_detail;
            multi_detail_range = copy_from.multi_detail_range;
            batch_detail = copy_from.batch_detail;
        }
    }
}
