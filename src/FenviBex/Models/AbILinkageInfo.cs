/*
 * Carries one line as a flat serializable record. It holds document ids, number, dates and
 * references, balances and claimed percentages, and copies of item, party, project, unit, rate,
 * tax and attribute data. Nested members hold batch, multi detail, dimension, optical and barcode
 * data. The constructor pre-creates all of them except optical_detail.
 */
namespace FenviBex
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public class AbILinkageInfo
    {
        /// <summary>
        /// vid, detail_id, bom_detail_id and order_detail_id are ids held as strings, and this
        /// class does not check them.
        /// </summary>
        [DataMember]
        public string vid;

        [DataMember]
        public string detail_id;

        [DataMember]
        public string bom_detail_id;

        [DataMember]
        public string order_detail_id;

        /// <summary>
        /// balance and balance_pack_qty are separate doubles, and nothing here keeps them
        /// consistent with qty or pack_qty.
        /// </summary>
        [DataMember]
        public double balance;


        /// <summary>
        /// The five claimed percentage fields are plain doubles with no range enforced, so values
        /// above 100 or below 0 are kept as given.
        /// </summary>
        [DataMember]
        public double claimed_per;

        [DataMember]
        public double less_adv_claimed_per;

        [DataMember]
        public double less_ret1_claimed_per;

        [DataMember]
        public double less_ret2_claimed_per;

        [DataMember]
        public double less_ret3_claimed_per;

        [DataMember]
        public double balance_pack_qty;

        [DataMember]
        public string vno;

        /// <summary>
        /// vdate and ref_date are strings, so any date format passes through without parsing.
        /// </summary>
        [DataMember]
        public string vdate;

        [DataMember]
        public string ref_no;

        [DataMember]
        public string ref_date;

        /// <summary>
        /// doc_udf1 to doc_udf5 are five free string slots copied as they are. The item_master_udf
        /// fields further down are a separate set.
        /// </summary>
        [DataMember]
        public string doc_udf1;
        [DataMember]
        public string doc_udf2;
        [DataMember]
        public string doc_udf3;
        [DataMember]
        public string doc_udf4;
        [DataMember]
        public string doc_udf5;

        [DataMember]
        public string item_code;

        /// <summary>
        /// unit_option is an enum, so an unset value reads as the enum's zero member.
        /// </summary>
        [DataMember]
        public ABUnitOption unit_option;

        /// <summary>
        /// Each id below for item, group, party, project, work order, site and project activity
        /// travels with its name, so a reader can show the name without a lookup. The two are never
        /// checked against each other here.
        /// </summary>
        [DataMember]
        public string item_id;

        [DataMember]
        public string item_name;

        [DataMember]
        public string group_id;

        [DataMember]
        public string group_name;

        [DataMember]
        public string party_id;

        [DataMember]
        public string party_name;

        [DataMember]
        public string project_id;

        [DataMember]
        public string project_name;

        [DataMember]
        public string work_order_id;

        [DataMember]
        public string work_order_name;

        [DataMember]
        public string site_id;

        [DataMember]
        public string site_name;

        [DataMember]
        public string project_activity_id;

        [DataMember]
        public string project_activity_name;

        [DataMember]
        public double qty;

        [DataMember]
        public double pack_qty;

        [DataMember]
        public double pending_free_qty;

        [DataMember]
        public string sub_item_name;

        [DataMember]
        public string sub_item_id;

        [DataMember]
        public string unit_id;

        [DataMember]
        public string pack_unit_id;

        [DataMember]
        public string gpack_unit_id;

        [DataMember]
        public string salesman_id;

        /// <summary>
        /// The rates sit side by side as given, and nothing here derives finish_rate, sales_rate or
        /// pur_rate from rate and rate_per.
        /// </summary>
        [DataMember]
        public double rate;

        [DataMember]
        public double finish_rate;

        [DataMember]
        public double rate_per;

        [DataMember]
        public double stock_vs_pack;

        [DataMember]
        public string rate_per_unit_id;

        [DataMember]
        public double mrp;

        [DataMember]
        public double sales_rate;

        [DataMember]
        public double wholesale_rate;

        [DataMember]
        public double dealer_rate;


        [DataMember]
        public double pur_rate;

        [DataMember]
        public string tax_id;

        [DataMember]
        public double tax_rate;

        [DataMember]
        public double misc1_rate;

        [DataMember]
        public double misc2_rate;

        [DataMember]
        public double misc3_rate;

        /// <summary>
        /// The five attribute ids pair by number with the five attribute names below.
        /// </summary>
        [DataMember]
        public string attribute1_id;

        [DataMember]
        public string attribute2_id;

        [DataMember]
        public string attribute3_id;

        [DataMember]
        public string attribute4_id;

        [DataMember]
        public string attribute5_id;

        [DataMember]
        public string attribute1_name;

        [DataMember]
        public string attribute2_name;

        [DataMember]
        public string attribute3_name;

        [DataMember]
        public string attribute4_name;

        [DataMember]
        public string attribute5_name;

        [DataMember]
        public string item_master_udf1;

        [DataMember]
        public string item_master_udf2;

        [DataMember]
        public string item_master_udf3;

        [DataMember]
        public string item_master_udf4;

        [DataMember]
        public string item_master_udf5;

        [DataMember]
        public string print_description;

        [DataMember]
        public double consumed_qty;

        [DataMember]
        public double consumed_pack_qty;

        [DataMember]
        public string remark;

        [DataMember]
        public string barcode;

        [DataMember]
        public string item_master_barcode;

        [DataMember]
        public string brand;
        [DataMember]
        public string item_master_attribute1;
        [DataMember]
        public string item_master_attribute2;
        [DataMember]
        public string item_master_attribute3;
        [DataMember]
        public string item_master_attribute4;
        [DataMember]
        public string item_master_attribute5;

        /// <summary>
        /// The constructor creates batch_info and multi_detail_range, so neither is null on a
        /// freshly built object.
        /// </summary>
        [DataMember]
        public AbBatchInfo batch_info;

        [DataMember]
        public List<AbIMultiDetailRow> multi_detail;

        [DataMember]
        public AbIMultiDetailRangeInfo multi_detail_range;

        [DataMember]
        public List<AbDimensionInfo> dimension_detail;

        /// <summary>
        /// Unlike the other nested members, optical_detail is not created by the constructor and
        /// stays null until it is assigned.
        /// </summary>
        [DataMember]
        public AbOpticalInfo optical_detail;

        [DataMember(IsRequired = false)]
        public List<AbIBarcode> barcode_details;

        /// <summary>
        /// Lists start empty rather than null, so rows can be added straight away.
        /// </summary>
        public AbILinkageInfo()
        {
            this.batch_info = new AbBatchInfo();
            this.multi_detail = new List<AbIMultiDetailRow>();
            this.multi_detail_range = new AbIMultiDetailRangeInfo();
            this.dimension_detail = new List<AbDimensionInfo>();
            this.barcode_details = new List<AbIBarcode>();
        }
    }
}
