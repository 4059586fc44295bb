/*
 * Holds setting and mapping records for the data contract layer, chiefly the inventory setup, and
 * reports changes between two copies of a setting. Each CompareWith walks its fields in a fixed
 * order and appends one text entry per differing field, with nested objects such as the weigh
 * scale layout compared by their own CompareWith and folded in. Entries written inline print the
 * argument's value first and this instance's value second, as "from ... to". AbIInventorySetup
 * also answers whether optional attribute groups apply and validates itself, returning an
 * ABServiceRetObject rather than throwing. Constructors create nested objects, but the data
 * contract serializer does not call them, so deserialized setups need SetDefaultValuesAndCleanData
 * before CompareWith reads weigh_scale.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Pairs an item from one side, given by id, name, code and barcode, with a mapped item given
    /// by id and name.
    /// </summary>
    [DataContract]
    public class AbIUnmappedtemAccrossCompany
    {
        [DataMember]
        public string from_item_id;
        [DataMember]
        public string from_item_name;
        [DataMember]
        public string from_item_code;
        [DataMember]
        public string from_item_barcode;
        [DataMember]
        public string mapped_item_id;
        [DataMember]
        public string mapped_item_name;

        public AbIUnmappedtemAccrossCompany()
        {

        }
    }

    /// <summary>
    /// Six integers forming three start/length pairs, labelled code, integer and decimal; they have
    /// no defaults beyond zero and are not range-checked here.
    /// </summary>
    [DataContract]
    public class ABWeighScaleInfo
    {
        [DataMember]
        public int code_start_from;
        [DataMember]
        public int code_start_length;
        [DataMember]
        public int integer_start_from;
        [DataMember]
        public int integer_start_length;
        [DataMember]
        public int decimal_start_from;
        [DataMember]
        public int decimal_start_length;

        /// <summary>
        /// Concatenates the FenviBexFunction.GetDiffence results for the six fields in declaration
        /// order, passing this instance's value first and the argument's second; compare_with must
        /// not be null because its fields are read directly, and the result is empty only when
        /// GetDiffence returns empty for every field.
        /// </summary>
        public string CompareWith(ABWeighScaleInfo compare_with)
        {
            string _return = "";
            _return += FenviBexFunction.GetDiffence(code_start_from, compare_with.code_start_from, "Code Start From");
            _return += FenviBexFunction.GetDiffence(code_start_length, compare_with.code_start_length, "Code Start Length");
            _return += FenviBexFunction.GetDiffence(integer_start_from, compare_with.integer_start_from, "Integer Start From");
            _return += FenviBexFunction.GetDiffence(integer_start_length, compare_with.integer_start_length, "Integer Start Length");
            _return += FenviBexFunction.GetDiffence(decimal_start_from, compare_with.decimal_start_from, "Decimal Start From");
            _return += FenviBexFunction.GetDiffence(decimal_start_length, compare_with.decimal_start_length, "Decimal Start Length");
            return _return;
        }

    }

    /// <summary>
    /// Carries a named print format sample with its file name and raw bytes in data, all serialized
    /// with the record.
    /// </summary>
    [DataContract]
    public class AbSamplePrintFormatInfo
    {
        [DataMember]
        public string format_name;
        [DataMember]
        public string file_name;
        [DataMember]
        public byte[] data;

        public AbSamplePrintFormatInfo()
        {
        }
    }

    /// <summary>
    /// Inventory configuration record made of feature switches, option values, attribute and UDF
    /// lists, serial captions and the weigh scale layout. Members marked IsRequired = false may be
    /// missing from incoming data; because the constructor is skipped on deserialization, such
    /// members then hold their type's default: false, 0, null, or zero for option values.
    /// </summary>
    [DataContract]
    public class AbIInventorySetup
    {
        [DataMember]
        public string item_label;
        [DataMember]
        public bool maintain_packing_unit;
        [DataMember(IsRequired = false)]
        public ABUnitOption unit_option;
        [DataMember(IsRequired = false)]
        public bool maintain_gross_tare_weight;
        [DataMember(IsRequired = false)]
        public bool attribute_based_barcode;
        [DataMember(IsRequired = false)]
        public bool multiple_attribute_in_single_line;
        [DataMember(IsRequired = false)]
        public ABItemDocumentAttributeInputAs item_document_attribute_input_as;
        [DataMember]
        public bool manage_warehouse;
        [DataMember(IsRequired = false)]
        public ABWarehouseOption manage_warehouse_option;
        [DataMember(IsRequired = false)]
        public bool allow_negative_stock;
        [DataMember(IsRequired = false)]
        public bool multidetail_item_property_as_matrix;
        [DataMember(IsRequired = false)]
        public ABSerialInputAs serial_input_as;
        [DataMember(IsRequired = false)]
        public bool subitem_wise_stock_checking;
        [DataMember(IsRequired = false)]
        public bool treat_dispatch_as_challan_for_eway;
        [DataMember(IsRequired = false)]
        public ABStockValueInBS stock_value_in_balance_sheet;
        [DataMember(IsRequired = false)]
        public AbSubItemSetup sub_item;
        [DataMember(IsRequired = false)]
        public AbLookupOn lookup_on;
        [DataMember]
        public bool use_barcode_lookup;
        [DataMember]
        public bool print_description_on_document;
        [DataMember]
        public List<ABCustomFields> item_document_attribute;
        [DataMember(IsRequired = false)]
        public List<ABCustomFields> fixed_asset_attribute;
        [DataMember(IsRequired = false)]
        public List<ABCustomFields> item_master_attribute;
        [DataMember(IsRequired = false)]
        public List<ABCustomFields> sub_item_master_attribute;
        [DataMember]
        public List<ABCustomFields> item_master_udf;
        [DataMember]
        public List<ABCustomFields> inventory_document_udf;
        [DataMember]
        public bool input_service_date;
        [DataMember]
        public bool service_location;
        [DataMember(IsRequired = false)]
        public List<string> service_item_description;
        [DataMember(IsRequired = false)]
        public string batch_detail_attributes;
        [DataMember(IsRequired = false)]
        public string dimension_attributes;
        [DataMember(IsRequired = false)]
        public string project_material_cost_tracking;
        [DataMember]
        public bool manage_minimum_stock;
        [DataMember]
        public ABStockValuationMethod stock_valuation_method;
        [DataMember(IsRequired = false)]
        public ABStockValuationLevel stock_valuation_level;
        [DataMember]
        public ABItemCodingConfiguration ItemCodingConfiguration;
        [DataMember]
        public ABItemSelection item_selection;
        [DataMember]
        public ABAttributeBasedExtraCost attribute_based_extra_cost;
        [DataMember(IsRequired = false)]
        public ABCheckItemDuplicityBasedOn check_item_duplicity_based_on;
        [DataMember(IsRequired = false)]
        public int item_rate_decimal;
        [DataMember]
        public bool document_classification;
        [DataMember]
        public bool batch_wise_inventory;
        [DataMember(IsRequired = false)]
        public bool check_batch_balance;
        [DataMember]
        public bool item_serialno_required;
        [DataMember(IsRequired = false)]
        public bool item_dimension_required;
        [DataMember(IsRequired = false)]
        public bool use_line_level_barcode;
        [DataMember(IsRequired = false)]
        public bool disallow_unit_change;
        [DataMember(IsRequired = false)]
        public bool allow_salesreturn_in_stockval;
        [DataMember(IsRequired = false)]
        public bool allow_change_rate_per_unit;
        [DataMember(IsRequired = false)]
        public bool check_serial_balance;
        [DataMember(IsRequired = false)]
        public bool check_duplicate_serial_inward;
        [DataMember(IsRequired = false)]
        public bool show_bundle_detail;
        [DataMember]
        public int no_of_serial_fields;
        [DataMember(IsRequired = false)]
        public ABTreatMultidetailAs treat_multidetail_as;
        [DataMember(IsRequired = false)]
        public string serial_1_caption;
        [DataMember(IsRequired = false)]
        public string serial_2_caption;
        [DataMember(IsRequired = false)]
        public string serial_3_caption;
        [DataMember(IsRequired = false)]
        public int sales_days;
        [DataMember(IsRequired = false)]
        public int stock_days;
        [DataMember(IsRequired = false)]
        public ABWeighScaleInfo weigh_scale;
        [DataMember(IsRequired = false)]
        public ABFreeQtyOption free_qty;
        [DataMember(IsRequired = false)]
        public ABIssueToProdFloorTreatAs issue_to_floor_treat_as;
        [DataMember(IsRequired = false)]
        public ABDeliveryDateInOrder delivery_date_in_order;
        [DataMember(IsRequired = false)]
        public ABProductionProcessBasedOn production_process;
        [DataMember(IsRequired = false)]
        public ABProjectCostTrackingBasedOn project_cost_tracking_based_on;
        [DataMember(IsRequired = false)]
        public ABExpManDateFormat exp_man_date_format;
        [DataMember(IsRequired = false)]
        public ABCheckBatchExpiryInSales check_batch_expiry_in_sales;
        [DataMember(IsRequired = false)]
        public bool manage_product_brandwise;
        [DataMember(IsRequired = false)]
        public ABPickAndPackOption pick_and_pack_option;
        [DataMember(IsRequired = false)]
        public ABRateBasedOn rate_based_on;
        [DataMember(IsRequired = false)]
        public ABInterBranchIssueRateBasedOn interbranch_issue_rate_based_on;
        [DataMember(IsRequired = false)]
        public ABBarcodeValidation barcode_validation;
        [DataMember(IsRequired = false)]
        public ABSerialGenerationBasedOn serial_generation_based_on;
        [DataMember(IsRequired = false)]
        public int serial_generation_digit;
        [DataMember(IsRequired = false)]
        public bool serial_wise_MRP_SalesPrice;

        /// <summary>
        /// Gives weigh_scale an empty layout, so CompareWith can read it on setups built in code.
        /// </summary>
        public AbIInventorySetup()
        {
            weigh_scale = new ABWeighScaleInfo();
        }
        /// <summary>
        /// Re-creates weigh_scale when it is null, which is the case after deserializing data that
        /// lacks the member. Call it before CompareWith, which reads weigh_scale on both objects
        /// without a null check.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (weigh_scale == null)
            {
                weigh_scale = new ABWeighScaleInfo();
            }
        }
        /// <summary>
        /// Returns true as soon as one entry has a caption that is not null, empty or whitespace. A
        /// null list, an empty list and a list of only blank captions all return false. Example:
        /// captions "" and "Size" give true at the second entry. Each entry must be non-null, since
        /// its caption is read.
        /// </summary>
        public bool IsApplicable(List<ABCustomFields> lstAttribute)
        {
            if (lstAttribute == null || lstAttribute.Count <= 0)
            {
                return false;
            }

            foreach (ABCustomFields _attribute in lstAttribute)
            {
                if (!string.IsNullOrWhiteSpace(_attribute.caption))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Tests membership by searching for attribute's hash code, written as decimal text, inside
        /// project_material_cost_tracking after passing it through ABConvert.ToString; IsValid uses
        /// this overload for its Acticity and WorkOrder rule.
        /// </summary>
        public bool IsApplicable(AbProjectMaterialCostTracking attribute)
        {
            return ABConvert.ToString(this.project_material_cost_tracking).Contains(attribute.GetHashCode().ToString());
        }
        /// <summary>
        /// Same text search as the project overload, run against batch_detail_attributes.
        /// </summary>
        public bool IsApplicable(AbBatchDetailAttribute attribute)
        {
            return ABConvert.ToString(this.batch_detail_attributes).Contains(attribute.GetHashCode().ToString());
        }
        /// <summary>
        /// Unlike the other two string-based overloads, this one treats a null, empty or whitespace
        /// dimension_attributes as meaning every dimension attribute applies, and returns true
        /// before any search; otherwise it searches for the hash code text in the string.
        /// </summary>
        public bool IsApplicable(AbDimensionAttribute attribute)
        {
            if (string.IsNullOrWhiteSpace(this.dimension_attributes))
            {
                return true;
            }

            return ABConvert.ToString(this.dimension_attributes).Contains(attribute.GetHashCode().ToString());
        }
        /// <summary>
        /// Builds a readable change log from compare_with to this instance, one entry per differing
        /// setting, and returns an empty string when nothing differs. Entries are appended in the
        /// fixed order below. Inline entries have the form " Label: [argument value] to [this
        /// value]" followed by Environment.NewLine. Only the fields named in this method can appear
        /// in the result, so a new setting needs its own comparison here to be reported.
        /// </summary>
        public string CompareWith(AbIInventorySetup compare_with)
        {
            string _return = "";

            // A null argument is replaced by a freshly constructed setup, so each setting is then
            // compared against its default value.
            if (compare_with == null)
            {
                compare_with = new AbIInventorySetup();
            }

            // GetDiffence receives this instance's value first, then the argument's value, then
            // the label text.
            _return += FenviBexFunction.GetDiffence(item_label, compare_with.item_label, "Item Label");
            // Option-typed members are compared with != and written inline, and their bracketed
            // text comes from string concatenation; the plain bool, int, string and list members
            // go through GetDiffence instead.
            if (unit_option != compare_with.unit_option)
            {
                _return += " Unit Option: [" + compare_with.unit_option + "] to [" + unit_option + "]" + Environment.NewLine;
            }

            _return += FenviBexFunction.GetDiffence(maintain_gross_tare_weight, compare_with.maintain_gross_tare_weight, "Maintain Gross/Tare Weight");
            if (item_document_attribute_input_as != compare_with.item_document_attribute_input_as)
            {
                _return += " Item Document Attribute Input as: [" + compare_with.item_document_attribute_input_as + "] to [" + item_document_attribute_input_as + "]" + Environment.NewLine;
            }

            if (manage_warehouse_option != compare_with.manage_warehouse_option)
            {
                _return += " Manage Warehouse Option: [" + compare_with.manage_warehouse_option + "] to [" + manage_warehouse_option + "]" + Environment.NewLine;
            }

            _return += FenviBexFunction.GetDiffence(allow_negative_stock, compare_with.allow_negative_stock, "Allow Negative Stock");
            if (serial_input_as != compare_with.serial_input_as)
            {
                _return += " Serial Input as: [" + compare_with.serial_input_as + "] to [" + serial_input_as + "]" + Environment.NewLine;
            }

            _return += FenviBexFunction.GetDiffence(subitem_wise_stock_checking, compare_with.subitem_wise_stock_checking, "Subitem Wise Stock Checking");
            _return += FenviBexFunction.GetDiffence(treat_dispatch_as_challan_for_eway, compare_with.treat_dispatch_as_challan_for_eway, "Treat Dispatch As Challan For Eway");
            if (stock_value_in_balance_sheet != compare_with.stock_value_in_balance_sheet)
            {
                _return += " Stock Value In Balance Sheet: [" + compare_with.stock_value_in_balance_sheet + "] to [" + stock_value_in_balance_sheet + "]" + Environment.NewLine;
            }

            if (sub_item != compare_with.sub_item)
            {
                _return += " Sub Item: [" + compare_with.sub_item + "] to [" + sub_item + "]" + Environment.NewLine;
            }

            if (lookup_on != compare_with.lookup_on)
            {
                _return += " Lookup On: [" + compare_with.lookup_on + "] to [" + lookup_on + "]" + Environment.NewLine;
            }

            _return += FenviBexFunction.GetDiffence(use_barcode_lookup, compare_with.use_barcode_lookup, "Use Barcode Lookup");
            _return += FenviBexFunction.GetDiffence(print_description_on_document, compare_with.print_description_on_document, "Print Description On Document");
            // The attribute and UDF lists are passed whole to GetDiffence rather than compared
            // entry by entry here.
            _return += FenviBexFunction.GetDiffence(item_document_attribute, compare_with.item_document_attribute, "Item Document Attribute");
            _return += FenviBexFunction.GetDiffence(fixed_asset_attribute, compare_with.fixed_asset_attribute, "Fixed Asset Attribute");
            _return += FenviBexFunction.GetDiffence(item_master_attribute, compare_with.item_master_attribute, "Item Master Attribute");
            _return += FenviBexFunction.GetDiffence(sub_item_master_attribute, compare_with.sub_item_master_attribute, "SubItem Master Attribute");
            _return += FenviBexFunction.GetDiffence(item_master_udf, compare_with.item_master_udf, "Item Master UDF");
            _return += FenviBexFunction.GetDiffence(inventory_document_udf, compare_with.inventory_document_udf, "Inventory Document UDF");
            _return += FenviBexFunction.GetDiffence(input_service_date, compare_with.input_service_date, "Input Service Date");
            _return += FenviBexFunction.GetDiffence(service_location, compare_with.service_location, "Service Location");

            // Service item descriptions are compared position by position only when both lists
            // exist. Positions past the end of the shorter list produce nothing. Example: this
            // list ["A","B","C"] against the argument list ["A","X"] gives one entry, " Service
            // Item Description 2: [X] to [B]".
            if (service_item_description != null && compare_with.service_item_description != null)
            {
                for (int _index_1 = 0; _index_1 <= service_item_description.Count - 1; _index_1++)
                {
                    // The inner loop only finds the index equal to _index_1 and then breaks; when
                    // the argument list is shorter, it ends without a match and that position is
                    // skipped.
                    for (int _index_2 = 0; _index_2 < compare_with.service_item_description.Count; _index_2++)
                    {
                        if (_index_1 == _index_2)
                        {
                            if (service_item_description[_index_1] != compare_with.service_item_description[_index_1])
                            {
                                // The reported position is one-based, hence _index_1 + 1.
                                _return += " Service Item Description " + (_index_1 + 1) + ": [" + compare_with.service_item_description[_index_1] + "] to [" + service_item_description[_index_1] + "]" + Environment.NewLine;
                            }

                            break;
                        }
                    }
                }
            }

            _return += FenviBexFunction.GetDiffence(batch_detail_attributes, compare_with.batch_detail_attributes, "Batch Detail Attributes");
            _return += FenviBexFunction.GetDiffence(dimension_attributes, compare_with.dimension_attributes, "Dimension Attributes");
            _return += FenviBexFunction.GetDiffence(manage_minimum_stock, compare_with.manage_minimum_stock, "Manage Minimum Stock");
            _return += FenviBexFunction.GetDiffence(project_material_cost_tracking, compare_with.project_material_cost_tracking, "Project Material And Cost Tracking");
            if (stock_valuation_method != compare_with.stock_valuation_method)
            {
                _return += " Stock Valuation Method: [" + compare_with.stock_valuation_method + "] to [" + stock_valuation_method + "]" + Environment.NewLine;
            }

            if (stock_valuation_level != compare_with.stock_valuation_level)
            {
                _return += " Stock Valuation Level: [" + compare_with.stock_valuation_level + "] to [" + stock_valuation_level + "]" + Environment.NewLine;
            }

            if (ItemCodingConfiguration != compare_with.ItemCodingConfiguration)
            {
                _return += " Item Coding Configuration: [" + compare_with.ItemCodingConfiguration + "] to [" + ItemCodingConfiguration + "]" + Environment.NewLine;
            }

            if (item_selection != compare_with.item_selection)
            {
                _return += " Item Selection: [" + compare_with.item_selection + "] to [" + item_selection + "]" + Environment.NewLine;
            }

            if (attribute_based_extra_cost != compare_with.attribute_based_extra_cost)
            {
                _return += " Attribute Based Extra Cost: [" + compare_with.attribute_based_extra_cost + "] to [" + attribute_based_extra_cost + "]" + Environment.NewLine;
            }
            if (check_item_duplicity_based_on != compare_with.check_item_duplicity_based_on)
            {
                _return += " Check Item Duplicity Based On: [" + compare_with.check_item_duplicity_based_on + "] to [" + check_item_duplicity_based_on + "]" + Environment.NewLine;
            }

            _return += FenviBexFunction.GetDiffence(item_rate_decimal, compare_with.item_rate_decimal, "Item Rate Decimal");
            _return += FenviBexFunction.GetDiffence(document_classification, compare_with.document_classification, "Document Classification");
            _return += FenviBexFunction.GetDiffence(batch_wise_inventory, compare_with.batch_wise_inventory, "Batch Wise Inventory");
            _return += FenviBexFunction.GetDiffence(check_batch_balance, compare_with.check_batch_balance, "Check Batch Balance");
            _return += FenviBexFunction.GetDiffence(item_serialno_required, compare_with.item_serialno_required, "Item Serialno Required");
            _return += FenviBexFunction.GetDiffence(item_dimension_required, compare_with.item_dimension_required, "Item Dimension Required");
            _return += FenviBexFunction.GetDiffence(use_line_level_barcode, compare_with.use_line_level_barcode, "Use Line Level Barcode");
            _return += FenviBexFunction.GetDiffence(disallow_unit_change, compare_with.disallow_unit_change, "Disallow Unit Change");
            _return += FenviBexFunction.GetDiffence(allow_salesreturn_in_stockval, compare_with.allow_salesreturn_in_stockval, "Allow Sales Return In Stock valuation");
            _return += FenviBexFunction.GetDiffence(allow_change_rate_per_unit, compare_with.allow_change_rate_per_unit, "Allow Change Rate Per Unit");
            _return += FenviBexFunction.GetDiffence(check_serial_balance, compare_with.check_serial_balance, "Check Serial Balance");
            _return += FenviBexFunction.GetDiffence(check_duplicate_serial_inward, compare_with.check_duplicate_serial_inward, "Check Duplicate Serial Inward");
            _return += FenviBexFunction.GetDiffence(show_bundle_detail, compare_with.show_bundle_detail, "Show Bundle Detail");
            _return += FenviBexFunction.GetDiffence(no_of_serial_fields, compare_with.no_of_serial_fields, "No of Serial Fields");
            if (treat_multidetail_as != compare_with.treat_multidetail_as)
            {
                _return += " Treat Multidetail As: [" + compare_with.treat_multidetail_as + "] to [" + treat_multidetail_as + "]" + Environment.NewLine;
            }

            _return += FenviBexFunction.GetDiffence(serial_1_caption, compare_with.serial_1_caption, "Serial 1 Caption");
            _return += FenviBexFunction.GetDiffence(serial_2_caption, compare_with.serial_2_caption, "Serial 2 Caption");
            _return += FenviBexFunction.GetDiffence(serial_3_caption, compare_with.serial_3_caption, "Serial 3 Caption");
            _return += FenviBexFunction.GetDiffence(sales_days, compare_with.sales_days, "Sales Days");
            _return += FenviBexFunction.GetDiffence(stock_days, compare_with.stock_days, "Stock Days");

            if (free_qty != compare_with.free_qty)
            {
                _return += " Free Qty: [" + compare_with.free_qty + "] to [" + free_qty + "]" + Environment.NewLine;
            }

            if (issue_to_floor_treat_as != compare_with.issue_to_floor_treat_as)
            {
                _return += " Issue To Floor Treat as: [" + compare_with.issue_to_floor_treat_as + "] to [" + issue_to_floor_treat_as + "]" + Environment.NewLine;
            }

            if (delivery_date_in_order != compare_with.delivery_date_in_order)
            {
                _return += " Delivery Date In Order: [" + compare_with.delivery_date_in_order + "] to [" + delivery_date_in_order + "]" + Environment.NewLine;
            }

            if (production_process != compare_with.production_process)
            {
                _return += " Production Process: [" + compare_with.production_process + "] to [" + production_process + "]" + Environment.NewLine;
            }

            if (project_cost_tracking_based_on != compare_with.project_cost_tracking_based_on)
            {
                _return += " Project Cost Tracking Based On: [" + compare_with.project_cost_tracking_based_on + "] to [" + project_cost_tracking_based_on + "]" + Environment.NewLine;
            }

            if (exp_man_date_format != compare_with.exp_man_date_format)
            {
                _return += " Expiry/Manufacture Date Format: [" + compare_with.exp_man_date_format + "] to [" + exp_man_date_format + "]" + Environment.NewLine;
            }

            if (check_batch_expiry_in_sales != compare_with.check_batch_expiry_in_sales)
            {
                _return += " Check Batch Expiry In Sales: [" + compare_with.check_batch_expiry_in_sales + "] to [" + check_batch_expiry_in_sales + "]" + Environment.NewLine;
            }

            _return += FenviBexFunction.GetDiffence(manage_product_brandwise, compare_with.manage_product_brandwise, "Manage Product Brandwise");
            if (pick_and_pack_option != compare_with.pick_and_pack_option)
            {
                _return += " Pick And Pack Option: [" + compare_with.pick_and_pack_option + "] to [" + pick_and_pack_option + "]" + Environment.NewLine;
            }

            if (rate_based_on != compare_with.rate_based_on)
            {
                _return += " Rate Based On: [" + compare_with.rate_based_on + "] to [" + rate_based_on + "]" + Environment.NewLine;
            }

            if (interbranch_issue_rate_based_on != compare_with.interbranch_issue_rate_based_on)
            {
                _return += " Interbranch Issue Rate Based On: [" + compare_with.interbranch_issue_rate_based_on + "] to [" + interbranch_issue_rate_based_on + "]" + Environment.NewLine;
            }

            if (barcode_validation != compare_with.barcode_validation)
            {
                _return += " Barcode Validation: [" + compare_with.barcode_validation + "] to [" + barcode_validation + "]" + Environment.NewLine;
            }

            if (serial_generation_based_on != compare_with.serial_generation_based_on)
            {
                _return += " Serial Generation Based On: [" + compare_with.serial_generation_based_on + "] to [" + serial_generation_based_on + "]" + Environment.NewLine;
            }

            _return += FenviBexFunction.GetDiffence(serial_generation_digit, compare_with.serial_generation_digit, "Serial Generation Digit");
            _return += FenviBexFunction.GetDiffence(serial_wise_MRP_SalesPrice, compare_with.serial_wise_MRP_SalesPrice, "Serial Wise MRP Sales Price");

            // Weigh scale differences are grouped under a single " Weigh Scale: " entry. Both
            // this.weigh_scale and compare_with.weigh_scale must be non-null; a null argument
            // replaced above brings the empty layout from its constructor.
            string _Weighscale = weigh_scale.CompareWith(compare_with.weigh_scale);
            if (!string.IsNullOrWhiteSpace(_Weighscale))
            {
                _return += " Weigh Scale: " + _Weighscale + Environment.NewLine;
            }

            return _return;
        }
        /// <summary>
        /// Runs the rules in order and returns the first failure as InvalidData with its message.
        /// Only when every rule passes does it return Ok with an empty message.
        /// </summary>
        public ABServiceRetObject IsValid()
        {
            if (string.IsNullOrWhiteSpace(this.item_label))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Item Label cannot be left blank");
            }

            // Example: item_serialno_required set to true with no_of_serial_fields at 0 fails
            // here; any nonzero count passes this rule.
            if (this.item_serialno_required && this.no_of_serial_fields == 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Serial No. required, so number of serial fields cannot be zero");
            }

            // Activity tracking requires work order tracking too. Both are looked up in
            // project_material_cost_tracking, and Acticity present without WorkOrder is rejected.
            if (IsApplicable(AbProjectMaterialCostTracking.Acticity) && !IsApplicable(AbProjectMaterialCostTracking.WorkOrder))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Activity Without Work Order, Cannot save");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Pairs a default ledger kind with the GL account value it points to.
    /// </summary>
    [DataContract]
    public class AbIDefaultLedger
    {
        [DataMember]
        public ABDefaultLedger type;
        [DataMember]
        public AbIIDValue gl;

        /// <summary>
        /// Stores a new AbIIDValue built from _gl's id and name rather than the caller's instance;
        /// _gl must not be null, because its members are read directly.
        /// </summary>
        public AbIDefaultLedger(ABDefaultLedger _type, AbIIDValue _gl)
        {
            type = _type;
            gl = new AbIIDValue(_gl.id, _gl.name);
        }
    }

    /// <summary>
    /// Holds the expense group chosen for each of four project cost categories: material, service,
    /// manpower and other.
    /// </summary>
    [DataContract]
    public class AbIDefaultProjectExpenseGroup
    {
        [DataMember]
        public AbIIDValue cost_of_material;
        [DataMember]
        public AbIIDValue cost_of_service;
        [DataMember]
        public AbIIDValue cost_of_manpower;
        [DataMember]
        public AbIIDValue other_cost;

        /// <summary>
        /// All four values start as empty AbIIDValue objects, so CompareWith has non-null values to
        /// pass to GetDiffence on groups built in code.
        /// </summary>
        public AbIDefaultProjectExpenseGroup()
        {
            cost_of_material = new AbIIDValue();
            cost_of_service = new AbIIDValue();
            cost_of_manpower = new AbIIDValue();
            other_cost = new AbIIDValue();
        }

        /// <summary>
        /// Reports differences in the four categories through GetDiffence, passing this instance's
        /// value first and in a fixed order. A null argument is replaced by a new group with empty
        /// values, so each category is then compared against an empty value.
        /// </summary>
        public string CompareWith(AbIDefaultProjectExpenseGroup compare_with)
        {
            string _return = "";
            if (compare_with == null)
            {
                compare_with = new AbIDefaultProjectExpenseGroup();
            }

            _return += FenviBexFunction.GetDiffence(cost_of_material, compare_with.cost_of_material, "Cost of Material");
            _return += FenviBexFunction.GetDiffence(cost_of_service, compare_with.cost_of_service, "Cost of Service");
            _return += FenviBexFunction.GetDiffence(cost_of_manpower, compare_with.cost_of_manpower, "Cost of Manpower");
            _return += FenviBexFunction.GetDiffence(other_cost, compare_with.other_cost, "Other Cost");
            return _return;
        }
    }
}
