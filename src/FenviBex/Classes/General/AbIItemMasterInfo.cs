/*
 * Data-contract classes that carry an item's master settings (names, codes, unit conversions,
 * rates, cess and tax-code details) to wherever an item is shown or entered. AbIItemInfoInDisplay
 * is filled either from a DataRow through SetInfo or by one of three CopyFrom overloads, taking
 * another display object, an AbIItemMaster or an AbIItemInfo, and each path fills a different
 * subset of fields. pack_unit_applicable is never read directly from a source on those paths; it
 * is derived from unit_option by SetPackUnitApplicable, so unit_option must be assigned first.
 * AbSlabInfo entries populate the three misc option lists, and AbIItemMiscProperties groups a few
 * further per-item values.
 */
using System.Collections.Generic;

using System.Data;

namespace FenviBex
{
    /// <summary>
    /// Serialized with DataContractSerializer, which writes only the members marked DataMember;
    /// each of the three fields here is marked.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class AbIItemMiscProperties
    {
        [System.Runtime.Serialization.DataMember()]
        public bool gst_input_not_applicable;

        [System.Runtime.Serialization.DataMember()]
        public ABItemProcurementType procurement;

        [System.Runtime.Serialization.DataMember()]
        public string rm_item_id;
    }

    /// <summary>
    /// Flat, serializable snapshot of one item's settings; every field is public and is written by
    /// whichever of SetInfo or the CopyFrom overloads the caller uses, with fields that a path does
    /// not touch keeping their previous values.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class AbIItemInfoInDisplay
    {
        [System.Runtime.Serialization.DataMember()]
        public AbIIDValue item_group;

        [System.Runtime.Serialization.DataMember()]
        public string item_name;

        [System.Runtime.Serialization.DataMember()]
        public string item_code;

        [System.Runtime.Serialization.DataMember()]
        public string item_barcode;

        [System.Runtime.Serialization.DataMember()]
        public string brand;

        [System.Runtime.Serialization.DataMember()]
        public string hsn_code;

        [System.Runtime.Serialization.DataMember()]
        public string item_master_attribute1;

        [System.Runtime.Serialization.DataMember()]
        public string item_master_attribute2;

        [System.Runtime.Serialization.DataMember()]
        public string item_master_attribute3;

        [System.Runtime.Serialization.DataMember()]
        public string item_master_attribute4;

        [System.Runtime.Serialization.DataMember()]
        public string item_master_attribute5;

        /// <summary>
        /// Derived flag: SetInfo and the AbIItemMaster and AbIItemInfo overloads recompute it from
        /// unit_option, while CopyFrom of another display object copies it as stored.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool pack_unit_applicable;

        // Unit option: (0 - No, 1 - needed for stock, 2 - needed for rate only)
        [System.Runtime.Serialization.DataMember()]
        public ABUnitOption unit_option;

        /// <summary>
        /// Ratio between stock and pack units; SetInfo turns a stored 0 into 1, but CopyFrom from
        /// AbIItemMaster or AbIItemInfo copies the source value unchanged, zero included.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double stock_vs_pack;

        [System.Runtime.Serialization.DataMember()]
        public double pack_vs_gpack;

        /// <summary>
        /// Every path that reads this from a source, except copying another display object,
        /// replaces 0 with 1, so after SetInfo it is never 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double rate_per;

        [System.Runtime.Serialization.DataMember()]
        public int stock_unit_decimal_digit;

        [System.Runtime.Serialization.DataMember()]
        public int pack_unit_decimal_digit;

        [System.Runtime.Serialization.DataMember()]
        public int gpack_unit_decimal_digit;

        /// <summary>
        /// Kept as an int; the AbIItemMaster overload converts that class's bool to 1 or 0, while
        /// SetInfo and the AbIItemInfo overload copy the integer as given.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int serial_tracking;

        [System.Runtime.Serialization.DataMember()]
        public bool input_dimension;

        [System.Runtime.Serialization.DataMember()]
        public bool skip_multi_mrp;

        [System.Runtime.Serialization.DataMember()]
        public AbItemMode item_mode;

        [System.Runtime.Serialization.DataMember()]
        public bool batch_wise_inventory;

        [System.Runtime.Serialization.DataMember()]
        public bool batch_wise_rate;

        [System.Runtime.Serialization.DataMember()]
        public bool sub_item_applicable;

        [System.Runtime.Serialization.DataMember()]
        public bool ask_udf_in_document;

        [System.Runtime.Serialization.DataMember()]
        public ABBusinessItemType garment_item_type;

        [System.Runtime.Serialization.DataMember()]
        public AbItemProjectAttribute project_attribute;

        /// <summary>
        /// SetInfo never sets this; it changes only through the display-object and AbIItemInfo
        /// copies.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double item_balance;


        /// <summary>
        /// Main cess group; SetInfo fills calculation, rate and cess_on, and the AbIItemInfo copy
        /// fills calculation and rate but leaves cess_on as it was.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public AbCessCalculation cess_calculation;

        [System.Runtime.Serialization.DataMember()]
        public double cess_rate;

        [System.Runtime.Serialization.DataMember()]
        public AbStateCessOn cess_on;


        /// <summary>
        /// State cess group; SetInfo and the AbIItemInfo copy both fill all three fields, reading
        /// them in a different order that has no effect on the result.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public AbCessCalculation state_cess_calculation;

        [System.Runtime.Serialization.DataMember()]
        public double state_cess_rate;

        [System.Runtime.Serialization.DataMember()]
        public AbStateCessOn state_cess_on;


        /// <summary>
        /// Other cess group; among the source-reading paths only the AbIItemInfo copy touches it,
        /// and then only other_cess_rate.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public AbCessCalculation other_cess_calculation;

        [System.Runtime.Serialization.DataMember()]
        public double other_cess_rate;

        [System.Runtime.Serialization.DataMember()]
        public AbStateCessOn other_cess_on;

        /// <summary>
        /// IsRequired = false lets deserialization succeed when the member is absent from the
        /// payload; the field then keeps its default value.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public double minLevel;

        /// <summary>
        /// Master tax-code fields are copied only between display objects; no method here reads
        /// them from a DataRow, item master or item info.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string master_taxcode_id;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string master_taxcode_name;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public double master_taxcode_rate;

        /// <summary>
        /// Below-threshold tax code and its price come from AbIItemInfo's
        /// tax_code_*_below_threshold fields and threshold_price, and otherwise only from another
        /// display object.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string threshold_taxcode_id;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string threshold_taxcode_name;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public double threshold_taxcode_rate;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public double threshold_price;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public AbBatchRateCategory barcode_rate_type;

        /// <summary>
        /// The three misc lists are created empty by the constructor and are not filled, replaced
        /// or copied by any method in this class, so CopyFrom leaves the target's own lists in
        /// place.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<AbSlabInfo> misc1_options;

        [System.Runtime.Serialization.DataMember()]
        public List<AbSlabInfo> misc2_options;

        [System.Runtime.Serialization.DataMember()]
        public List<AbSlabInfo> misc3_options;

        /// <summary>
        /// None of the four rate fields below is set by SetInfo or by any CopyFrom overload, so
        /// callers must assign them directly.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double sales_rate;

        [System.Runtime.Serialization.DataMember()]
        public double purchase_rate;

        [System.Runtime.Serialization.DataMember()]
        public double party_last_sales_rate;

        [System.Runtime.Serialization.DataMember]
        public double min_rate;

        /// <summary>
        /// Creates item_group and the misc lists up front so SetInfo and the CopyFrom overloads can
        /// call item_group.SetValue or assign item_group.id without null checks;
        /// DataContractSerializer does not run constructors when deserializing, so a received
        /// instance lacking these members has them null.
        /// </summary>
        public AbIItemInfoInDisplay()
        {
            this.item_group = new AbIIDValue();
            this.misc1_options = new List<AbSlabInfo>();
            this.misc2_options = new List<AbSlabInfo>();
            this.misc3_options = new List<AbSlabInfo>();
        }

        /// <summary>
        /// Reads fixed column names from detRow; the DataRow indexer throws ArgumentException if
        /// any column is missing, so the query behind the row must supply every name used here,
        /// including both rate_per and rate_per_purchase.
        /// </summary>
        public void SetInfo(DataRow detRow, AbSalesPurchase sale_pur)
        {
            this.item_name = ABConvert.ToString(detRow["item_name"]);
            this.item_code = ABConvert.ToString(detRow["item_code"]);
            this.item_barcode = ABConvert.ToString(detRow["item_barcode"]);
            this.hsn_code = ABConvert.ToString(detRow["hsn_code"]);
            this.item_master_attribute1 = ABConvert.ToString(detRow["item_master_attribute1"]);
            this.item_master_attribute2 = ABConvert.ToString(detRow["item_master_attribute2"]);
            this.item_master_attribute3 = ABConvert.ToString(detRow["item_master_attribute3"]);
            this.item_master_attribute4 = ABConvert.ToString(detRow["item_master_attribute4"]);
            this.item_master_attribute5 = ABConvert.ToString(detRow["item_master_attribute5"]);
            // The pack_unit_applicable column holds the unit option as an integer; it is cast to
            // ABUnitOption and the bool flag is then recomputed from it, which is why
            // SetPackUnitApplicable must follow this assignment.
            this.unit_option = (ABUnitOption)ABConvert.ToInt32(detRow["pack_unit_applicable"]);
            this.SetPackUnitApplicable();
            // Integer flag columns count as true only when exactly 1; a stored 2 or -1 becomes
            // false.
            this.sub_item_applicable = ABConvert.ToInt32(detRow["sub_item_applicable"]) == 1;
            this.garment_item_type = (ABBusinessItemType)ABConvert.ToInt32(detRow["garment_item_type"]);
            this.project_attribute = (AbItemProjectAttribute)ABConvert.ToInt32(detRow["project_attribute"]);
            this.ask_udf_in_document = ABConvert.ToInt32(detRow["ask_udf_in_document"]) == 1;
            this.serial_tracking = ABConvert.ToInt32(detRow["serial_tracking"]);
            this.input_dimension = ABConvert.ToInt32(detRow["input_dimension"]) == 1;
            this.skip_multi_mrp = ABConvert.ToInt32(detRow["skip_multi_mrp"]) == 1;
            this.brand = ABConvert.ToString(detRow["brand_name"]);
            this.item_mode = (AbItemMode)ABConvert.ToInt32(detRow["item_mode"]);
            this.stock_vs_pack = ABConvert.ToDouble(detRow["stock_vs_pack"]);
            // Zero ratios become 1, e.g. a stored stock_vs_pack of 0 ends up 1 while 12 stays 12.
            if (this.stock_vs_pack == 0)
            {
                this.stock_vs_pack = 1;
            }
            this.pack_vs_gpack = ABConvert.ToDouble(detRow["pack_vs_gpack"]);
            if (this.pack_vs_gpack == 0)
            {
                this.pack_vs_gpack = 1;
            }
            // For AbSalesPurchase.Purchase the rate unit comes from rate_per_purchase, for any
            // other value from rate_per; e.g. a purchase row with rate_per_purchase 0 and rate_per
            // 100 yields 1, not 100.
            this.rate_per = (sale_pur == AbSalesPurchase.Purchase) ? ABConvert.ToDouble(detRow["rate_per_purchase"]) : ABConvert.ToDouble(detRow["rate_per"]);
            if (this.rate_per == 0)
            {
                this.rate_per = 1;
            }
            this.minLevel = ABConvert.ToDouble(detRow["minimum_level"]);
            // Group id and name are written into the existing item_group instance rather than
            // replacing it.
            this.item_group.SetValue(ABConvert.ToString(detRow["group_id"]), ABConvert.ToString(detRow["group_name"]));
            this.batch_wise_inventory = ABConvert.ToInt32(detRow["batch_wise_inventory"]) == 1;
            this.batch_wise_rate = ABConvert.ToInt32(detRow["batch_wise_rate"]) == 1;
            this.cess_calculation = (AbCessCalculation)ABConvert.ToInt32(detRow["cess_calculation"]);
            this.cess_rate = ABConvert.ToDouble(detRow["cess_rate"]);
            this.cess_on = (AbStateCessOn)ABConvert.ToInt32(detRow["cess_on"]);
            this.state_cess_rate = ABConvert.ToDouble(detRow["state_cess_rate"]);
            this.state_cess_calculation = (AbCessCalculation)ABConvert.ToInt32(detRow["state_cess_calculation"]);
            this.state_cess_on = (AbStateCessOn)ABConvert.ToInt32(detRow["state_cess_on"]);
        }

        /// <summary>
        /// Yields true for every unit_option other than ABUnitOption.StockUnit, including integers
        /// cast from the data that match no named member.
        /// </summary>
        public void SetPackUnitApplicable()
        {
            this.pack_unit_applicable = (this.unit_option != ABUnitOption.StockUnit);
        }

        /// <summary>
        /// Copies nearly every scalar field from disp_info, which must not be null because its
        /// item_group is dereferenced at once; the misc lists, sales_rate, purchase_rate,
        /// party_last_sales_rate and min_rate are left untouched.
        /// </summary>
        public void CopyFrom(AbIItemInfoInDisplay disp_info)
        {
            // item_group is updated through SetValue on this instance's own object instead of
            // taking disp_info's reference.
            this.item_group.SetValue(disp_info.item_group);
            this.item_name = disp_info.item_name;
            this.item_code = disp_info.item_code;
            this.item_barcode = disp_info.item_barcode;
            this.brand = disp_info.brand;
            this.hsn_code = disp_info.hsn_code;
            this.item_master_attribute1 = disp_info.item_master_attribute1;
            this.item_master_attribute2 = disp_info.item_master_attribute2;
            this.item_master_attribute3 = disp_info.item_master_attribute3;
            this.item_master_attribute4 = disp_info.item_master_attribute4;
            this.item_master_attribute5 = disp_info.item_master_attribute5;
            this.pack_unit_applicable = disp_info.pack_unit_applicable;
            this.unit_option = disp_info.unit_option;
            this.stock_vs_pack = disp_info.stock_vs_pack;
            this.pack_vs_gpack = disp_info.pack_vs_gpack;
            this.rate_per = disp_info.rate_per;
            this.stock_unit_decimal_digit = disp_info.stock_unit_decimal_digit;
            this.pack_unit_decimal_digit = disp_info.pack_unit_decimal_digit;
            this.gpack_unit_decimal_digit = disp_info.gpack_unit_decimal_digit;
            this.serial_tracking = disp_info.serial_tracking;
            this.input_dimension = disp_info.input_dimension;
            this.skip_multi_mrp = disp_info.skip_multi_mrp;
            this.batch_wise_inventory = disp_info.batch_wise_inventory;
            this.batch_wise_rate = disp_info.batch_wise_rate;
            this.sub_item_applicable = disp_info.sub_item_applicable;
            this.ask_udf_in_document = disp_info.ask_udf_in_document;
            this.garment_item_type = disp_info.garment_item_type;
            this.project_attribute = disp_info.project_attribute;
            this.item_balance = disp_info.item_balance;
            this.cess_calculation = disp_info.cess_calculation;
            this.cess_rate = disp_info.cess_rate;
            this.cess_on = disp_info.cess_on;
            this.state_cess_calculation = disp_info.state_cess_calculation;
            this.state_cess_rate = disp_info.state_cess_rate;
            this.state_cess_on = disp_info.state_cess_on;
            this.other_cess_calculation = disp_info.other_cess_calculation;
            this.other_cess_rate = disp_info.other_cess_rate;
            this.other_cess_on = disp_info.other_cess_on;
            this.minLevel = disp_info.minLevel;
            this.master_taxcode_id = disp_info.master_taxcode_id;
            this.master_taxcode_name = disp_info.master_taxcode_name;
            this.master_taxcode_rate = disp_info.master_taxcode_rate;
            this.threshold_taxcode_id = disp_info.threshold_taxcode_id;
            this.threshold_taxcode_name = disp_info.threshold_taxcode_name;
            this.threshold_taxcode_rate = disp_info.threshold_taxcode_rate;
            this.threshold_price = disp_info.threshold_price;
            this.barcode_rate_type = disp_info.barcode_rate_type;
        }

        /// <summary>
        /// A null item_master returns with nothing changed; otherwise only a subset is copied, and
        /// hsn_code, the attributes, pack_vs_gpack, the decimal digits, cess and tax-code fields
        /// keep their previous values.
        /// </summary>
        public void CopyFrom(AbIItemMaster item_master)
        {
            if (item_master == null)
            {
                return;
            }           
            this.item_name = item_master.name;
            // code_config is dereferenced directly, so an item master whose code_config is null
            // throws here after item_name has already been overwritten.
            this.item_code = item_master.code_config.code;
            this.item_barcode = item_master.barcode;
            // brand receives brand_id, an identifier, whereas SetInfo fills brand from the
            // brand_name column.
            this.brand = item_master.brand_id;
            // Only the group id is set; the group's name in item_group stays whatever it held
            // before.
            this.item_group.id = item_master.item_group_id;
            this.unit_option = item_master.unit_option;
            this.SetPackUnitApplicable();
            this.sub_item_applicable = item_master.sub_item_applicable;
            this.ask_udf_in_document = item_master.ask_udf_in_document;
            this.batch_wise_inventory = item_master.batch_wise_inventory;
            this.batch_wise_rate = item_master.batch_wise_rate;
            this.garment_item_type = item_master.garment_item_type;
            this.project_attribute = item_master.project_attribute;
            this.stock_vs_pack = item_master.stock_vs_pack;
            this.rate_per = item_master.rate_per;
            if (this.rate_per == 0)
            {
                this.rate_per = 1;
            }
            this.serial_tracking = item_master.serial_tracking ? 1 : 0;
            this.input_dimension = item_master.input_dimension;
            this.skip_multi_mrp = item_master.skip_multi_mrp;
        }

        /// <summary>
        /// A null item_info returns with nothing changed; otherwise this copies the widest set of
        /// the three overloads, including decimal digits, item_balance and the below-threshold tax
        /// code, but not the master tax code, cess_on, other_cess_calculation, other_cess_on or
        /// barcode_rate_type.
        /// </summary>
        public void CopyFrom(AbIItemInfo item_info)
        {
            if (item_info == null)
            {
                return;
            }

            this.item_name = item_info.item_name;
            this.item_code = item_info.item_code;
            this.item_barcode = item_info.item_barcode;
            this.brand = item_info.brand;
            this.hsn_code = item_info.hsn_code;
            this.item_master_attribute1 = item_info.item_master_attribute1;
            this.item_master_attribute2 = item_info.item_master_attribute2;
            this.item_master_attribute3 = item_info.item_master_attribute3;
            this.item_master_attribute4 = item_info.item_master_attribute4;
            this.item_master_attribute5 = item_info.item_master_attribute5;
            // AbIItemInfo names the field minimum_level; it maps onto minLevel here, just as
            // SetInfo reads the minimum_level column.
            this.minLevel = item_info.minimum_level;
            this.item_group.id = item_info.group_id;
            this.unit_option = item_info.unit_option;
            this.SetPackUnitApplicable();
            this.sub_item_applicable = item_info.sub_item_applicable;
            this.ask_udf_in_document = item_info.ask_udf_in_document;
            this.batch_wise_inventory = item_info.batch_wise_inventory;
            this.batch_wise_rate = item_info.batch_wise_rate;
            this.garment_item_type = item_info.garment_item_type;
            this.project_attribute = item_info.project_attribute;
            this.stock_vs_pack = item_info.stock_vs_pack;
            this.pack_vs_gpack = item_info.pack_vs_gpack;
            this.stock_unit_decimal_digit = item_info.stock_unit_decimal_digit;
            this.pack_unit_decimal_digit = item_info.pack_unit_decimal_digit;
            this.gpack_unit_decimal_digit = item_info.gpack_unit_decimal_digit;
            this.rate_per = item_info.rate_per;
            if (this.rate_per == 0)
            {
                this.rate_per = 1;
            }
            this.cess_calculation = item_info.cess_calculation;
            this.cess_rate = item_info.cess_rate;
            this.state_cess_calculation = item_info.state_cess_calculation;
            this.state_cess_on = item_info.state_cess_on;
            this.state_cess_rate = item_info.state_cess_rate;
            this.other_cess_rate = item_info.other_cess_rate;
            this.serial_tracking = item_info.serial_tracking;
            this.input_dimension = item_info.input_dimension;
            this.skip_multi_mrp = item_info.skip_multi_mrp;
            this.item_balance = item_info.item_balance;            
            this.threshold_taxcode_id = item_info.tax_code_id_below_threshold;
            this.threshold_taxcode_name = item_info.tax_code_name_below_threshold;
            this.threshold_taxcode_rate = item_info.tax_code_rate_below_threshold;
            this.threshold_price = item_info.threshold_price;
        }
    }

    /// <summary>
    /// One entry in a misc option list, pairing an upper bound upto with a value for an item and,
    /// optionally, a sub-item; subitem_id may be absent on deserialization.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class AbSlabInfo
    {
        [System.Runtime.Serialization.DataMember()]
        public string item_id;

        [System.Runtime.Serialization.DataMember(IsRequired=false)]
        public string subitem_id;

        [System.Runtime.Serialization.DataMember()]
        public double upto;

        [System.Runtime.Serialization.DataMember()]
        public double value;
    }




}
