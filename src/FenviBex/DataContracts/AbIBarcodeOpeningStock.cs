/*
 * Defines serializable opening-stock payloads: barcoded item opening stock for a location and
 * warehouse, fixed-asset opening stock for a location, and job-work rates per voucher type. Each
 * container holds a list of detail rows that its constructor creates empty. DataContractSerializer
 * skips constructors, so after deserialization a list is null when the payload left it out. The
 * detail rows carry only identifiers, quantities, rates and amounts; no checks or arithmetic run
 * on them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIBarcodeOpeningStock
    {
        [DataMember]
        public string location_id;
        [DataMember]
        public string warehouse_id;
        [DataMember]
        public List<AbIBarcodeOpeningItemDetail> item_detail;
        /// <summary>
        /// Starts with an empty row list so callers can add rows straight after construction.
        /// </summary>
        public AbIBarcodeOpeningStock()
        {
            this.item_detail = new List<AbIBarcodeOpeningItemDetail>();
        }
    }
    [DataContract]
    public class AbIFixedAssetOpeningStock
    {
        [DataMember]
        public string location_id;
        [DataMember]
        public List<AbIFixedAssetOpeningItemDetail> item_detail;
        public AbIFixedAssetOpeningStock()
        {
            this.item_detail = new List<AbIFixedAssetOpeningItemDetail>();
        }
    }

    [DataContract]
    public class AbIJobworkRateInfo
    {
        [DataMember]
        public AbMenuMaster vtype;
        /// <summary>
        /// Each row links one process and one finished item to a rate for the voucher type in
        /// vtype.
        /// </summary>
        [DataMember]
        public List<AbIJobworkRateDetail> rate_detail;
        public AbIJobworkRateInfo()
        {
            this.rate_detail = new List<AbIJobworkRateDetail>();
        }
    }
    
    [DataContract]
    public class AbIJobworkRateDetail
    {
        [DataMember]
        public string process_id;
        [DataMember]
        public string finish_item_id;
        [DataMember]
        public double rate;
    }
    
    [DataContract]
    public class AbIFixedAssetOpeningItemDetail
    {
        [DataMember]
        public string asset_item_id;
        [DataMember]
        public string asset_code;
        [DataMember]
        public string asset_prefix;
        /// <summary>
        /// The asset prefix, number and code are separate fields, and nothing here builds one from
        /// the others, so whoever fills the row must keep them consistent.
        /// </summary>
        [DataMember]
        public int asset_num;

        [DataMember]
        public string purchase_date;
        [DataMember]
        public string purchase_no;
        [DataMember]
        public string vendor_id;
        /// <summary>
        /// Cost and opening depreciation are plain doubles; bal_dep_month is a whole count of
        /// months and is never derived from the other values.
        /// </summary>
        [DataMember]
        public double cost;
        [DataMember]
        public double opening_dep;
        [DataMember]
        public int bal_dep_month;

        /// <summary>
        /// The five attribute slots hold identifiers as strings, and any slot may be left null.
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
    }
    [DataContract]
    public class AbIBarcodeOpeningItemDetail
    {
        [DataMember]
        public string id;
        [DataMember]
        public string item_id;
        [DataMember]
        public string sub_item_id;
        [DataMember]
        public string unit_id;
        [DataMember]
        public string attrib_id_1;
        [DataMember]
        public string attrib_id_2;
        [DataMember]
        public string attrib_id_3;
        [DataMember]
        public string attrib_id_4;
        [DataMember]
        public string attrib_id_5;
        [DataMember]
        public string barcode;
        [DataMember]
        public string item_code;

        /// <summary>
        /// qty, pack_qty and gpack_qty are stored independently; none is computed from another or
        /// from the unit.
        /// </summary>
        [DataMember]
        public double qty;
        [DataMember]
        public double pack_qty;
        /// <summary>
        /// IsRequired = false is also the attribute's default, so these members are no more
        /// optional than the plain ones. A missing value leaves 0 or false.
        /// </summary>
        [DataMember(IsRequired=false)]
        public double gpack_qty;
        [DataMember]
        public double rate;
        /// <summary>
        /// The amount is taken as given and is not checked against qty times rate.
        /// </summary>
        [DataMember]
        public double amount;
        [DataMember]
        public double mrp;
        [DataMember(IsRequired = false)]
        public double sales_rate;
        [DataMember(IsRequired = false)]
        public double wholesale_rate;
        [DataMember(IsRequired = false)]
        public double dealer_rate;
        [DataMember(IsRequired = false)]
        public double pur_rate;
        [DataMember(IsRequired = false)]
        public bool pack_unit_applicable;


        [DataMember]
        public ABBusinessItemType garment_item_type;
        
    }
}
