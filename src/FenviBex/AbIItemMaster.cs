/*
 * Holds one item master record, fills its gaps and checks it before it is saved. The constructor
 * creates several of the nested objects and lists. SetDefaultValuesAndCleanData gives the record
 * an id if it lacks one, copies the name into blank descriptions, turns a zero pack ratio into
 * one, and pads the UDF and attribute lists. IsValid then runs its checks in a fixed order and
 * returns the first failure as InvalidData, or Ok if all pass. It reads code_config and both
 * descriptions directly, so they must be non-null by then. GetVoucherDetail turns the record into
 * an AbIVoucherApprovalInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Item master whose type and item_mode are plain ints, compared against enum values inside
    /// IsValid.
    /// </summary>
    public class AbIItemMaster : IABAPIClasses
    {
        [DataMember]
        public String id;
        [DataMember]
        public String name;
        [DataMember(IsRequired = false)]
        public List<AbIFLName> fl_names;
        [DataMember(IsRequired = false)]
        public List<AbIItemMasterRateList> sales_rate_list;
        [DataMember(IsRequired = false)]
        public List<AbIItemMasterRateList> purchase_rate_list;
        [DataMember(IsRequired = false)]
        public List<ABMappingCode> mapping_codes;
        [DataMember]
        public String item_group_id;
        [DataMember]
        public String item_category_id;
        /// <summary>
        /// Compared with AbItemType.Asset.GetHashCode(). Asset items skip the unit and
        /// description-length checks but need a depreciation GL.
        /// </summary>
        [DataMember]
        public int type;
        /// <summary>
        /// When this equals AbItemMode.Bundle.GetHashCode(), IsValid requires at least one entry in
        /// bundles.
        /// </summary>
        [DataMember]
        public int item_mode;
        /// <summary>
        /// IsValid limits code to 7 characters and code_prefix to 10. Both must be non-null when it
        /// runs.
        /// </summary>
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public Boolean inactive;
        /// <summary>
        /// Decides which unit ids IsValid requires. StockUnit needs only stock_unit_id. Any other
        /// option also needs pack_unit_id, and Stock_Pack_GPackUnit additionally needs
        /// grand_pack_unit_id.
        /// </summary>
        [DataMember]
        public ABUnitOption unit_option;
        [DataMember(IsRequired = false)]
        public Boolean gst_input_not_applicable;
        [DataMember(IsRequired = false)]
        public Boolean sub_item_applicable;
        [DataMember]
        public String stock_unit_id;
        [DataMember]
        public String pack_unit_id;
        /// <summary>
        /// Pack ratio. When unit_option is not StockUnit, a value of 0 is replaced by 1 during
        /// cleaning.
        /// </summary>
        [DataMember]
        public double stock_vs_pack;
        [DataMember]
        public String grand_pack_unit_id;
        [DataMember]
        public double pack_vs_gpack;
        [DataMember(IsRequired = false)]
        public double rate_per;
        [DataMember(IsRequired = false)]
        public double rate_per_purchase;
        [DataMember]
        public ABItemProcurementType procurement;
        [DataMember(IsRequired = false)]
        public ABBusinessItemType garment_item_type;
        [DataMember(IsRequired = false)]
        public AbItemDrugType drug_type;
        [DataMember(IsRequired = false)]
        public AbItemProjectAttribute project_attribute;
        [DataMember]
        public String gst_classification_id;
        [DataMember(IsRequired = false)]
        public String vat_tax_id;
        [DataMember]
        public String sales_description;
        [DataMember(IsRequired = false)]
        public String einvoice_description;
        [DataMember]
        public String barcode;
        [DataMember(IsRequired = false)]
        public String barcode_prefix;
        [DataMember(IsRequired = false)]
        public String packet_barcode;
        [DataMember(IsRequired = false)]
        public String weigh_scale_barcode;
        [DataMember(IsRequired = false)]
        public double markup_percentage;
        [DataMember(IsRequired = false)]
        public double wholesales_markup_per;
        [DataMember(IsRequired = false)]
        public double dealer_markup_per;
        [DataMember]
        public double sales_rate;
        [DataMember(IsRequired = false)]
        public double wholesale_rate;
        [DataMember(IsRequired = false)]
        public double dealer_rate;
        [DataMember(IsRequired = false)]
        public double mrp;
        [DataMember(IsRequired = false)]
        public double min_rate;
        [DataMember]
        public double sales_misc_1;
        [DataMember]
        public double sales_misc_2;
        [DataMember]
        public double sales_misc_3;
        [DataMember]
        public String sales_gl_id;
        [DataMember(IsRequired = false)]
        public String salesman_id;
        [DataMember]
        public String purchase_description;
        [DataMember(IsRequired = false)]
        public String salt;
        [DataMember(IsRequired = false)]
        public String rack_box;
        [DataMember]
        public double purchase_rate;
        [DataMember]
        public double purchase_misc_1;
        [DataMember]
        public double purchase_misc_2;
        [DataMember]
        public double purchase_misc_3;
        [DataMember]
        public String purchase_gl_id;
        [DataMember]
        public double minimum_level;
        [DataMember(IsRequired = false)]
        public double maximum_level;
        [DataMember(IsRequired = false)]
        public double metal_purity;
        [DataMember]
        public String inventory_gl_id;
        [DataMember(IsRequired = false)]
        public String specification_template_id;
        [DataMember(IsRequired = false)]
        public String free_template_id;
        [DataMember(IsRequired = false)]
        public String suggested_template_id;
        [DataMember(IsRequired = false)]
        public String rm_item_id;
        [DataMember(IsRequired = false)]
        public String project_revenue_category_id;
        [DataMember(IsRequired = false)]
        public String brand_id;
        [DataMember(IsRequired = false)]
        public Boolean batch_wise_inventory;
        [DataMember(IsRequired = false)]
        public Boolean batch_wise_rate;
        [DataMember]
        public Boolean serial_tracking;
        [DataMember(IsRequired = false)]
        public Boolean print_barcode;
        [DataMember(IsRequired = false)]
        public Boolean exclude_in_cvss;
        [DataMember(IsRequired = false)]
        public Boolean skip_multi_mrp;
        [DataMember(IsRequired = false)]
        public bool input_dimension;
        /// <summary>
        /// When true, IsValid rejects the record before any other check.
        /// </summary>
        [DataMember]
        public Boolean predefined;

        /// <summary>
        /// Padded with empty strings to at least five entries by SetDefaultValuesAndCleanData.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<String> udf_list;
        /// <summary>
        /// Padded with blank AbIIDValue entries to at least five by SetDefaultValuesAndCleanData.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<AbIIDValue> attribute_list;
        [DataMember]
        public Boolean ask_udf_in_document;
        /// <summary>
        /// Must be non-null and non-empty when item_mode is Bundle. The constructor does not create
        /// it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<ABBundle> bundles;
        /// <summary>
        /// Checked with AbValidateData.IsValidGUID only for Asset items.
        /// </summary>
        [DataMember]
        public String depreciation_gl_id;
        [DataMember(IsRequired = false)]
        public String fca_622_id;
        [DataMember(IsRequired = false)]
        public String fca_mdb_id;
        [DataMember(IsRequired = false)]
        public String tally_id;
        [DataMember(IsRequired = false)]
        public bool is_import_mode;
        [DataMember(IsRequired = false)]
        public byte[] item_image;
        [DataMember(IsRequired = false)]
        public String image_url;
        [DataMember(IsRequired = false)]
        public List<string> itemset_template_list;
        [DataMember(IsRequired = false)]
        public List<String> suggested_item_list;
        [DataMember(IsRequired = false)]
        public List<AbAttachment> attachments;
        [DataMember(IsRequired = false)]
        public int PurchaseWarrantyMonths;
        [DataMember(IsRequired = false)]
        public int SalesWarrantyMonths;
        [DataMember( IsRequired = false)]
        public AbIMasterCommonPorperies common_property;

        /// <summary>
        /// Creates common_property, udf_list, attribute_list, fl_names, code_config and
        /// attachments. The rate lists, mapping_codes, bundles and the template and suggested lists
        /// stay null until they are assigned.
        /// </summary>
        public AbIItemMaster()
        {
            common_property = new AbIMasterCommonPorperies();
            udf_list = new List<string>();
            attribute_list = new List<AbIIDValue>();
            fl_names = new List<AbIFLName>();
            code_config = new ABMasterCodeConfig();
            attachments = new List<AbAttachment>();
        }
        /// <summary>
        /// Copies identity fields into an approval record. id fills both vid and item_id, name
        /// becomes vno, and the code comes from code_config, which must be non-null.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher = new AbIVoucherApprovalInfo()
            {
                vid = id,
                item_id = id,
                vtype = master_type,
                vno = name,
                code = code_config.code,
                item_group_id = item_group_id
            };
            return voucher;
        }
        public void SetDefaultValuesAndCleanData()
        {
            // An id that converts to the empty Guid is replaced with a newly generated one. Any
            // existing valid id is kept.
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }

            // Example: with unit_option Stock_Pack_GPackUnit and stock_vs_pack 0, the ratio
            // becomes 1, meaning one stock unit per pack. For StockUnit, the value is left
            // unchanged.
            if (unit_option != ABUnitOption.StockUnit && stock_vs_pack == 0)
            {
                stock_vs_pack = 1;
            }
            // Blank or whitespace-only descriptions take the item name, so the length checks in
            // IsValid have a value to measure.
            if (String.IsNullOrWhiteSpace(sales_description))
            {
                sales_description = name;
            }
            if (attachments == null)
            {
                attachments = new List<AbAttachment>();
            }
            if (String.IsNullOrWhiteSpace(purchase_description))
            {
                purchase_description = name;
            }
            if (udf_list == null)
            {
                udf_list = new List<string>();
            }
            // Appends empty strings until there are five. Example: 2 entries get 3 empty ones,
            // giving 5. A list already at 5 or more is left as is.
            for (int i = udf_list.Count; i < 5; i++)
            {
                udf_list.Add(String.Empty);
            }
            if (attribute_list == null)
            {
                attribute_list = new List<AbIIDValue>();
            }
            // Same padding as udf_list, but with new AbIIDValue objects, up to five entries.
            for (int i = attribute_list.Count; i < 5; i++)
            {
                attribute_list.Add(new AbIIDValue());
            }
            // Restores the two objects the constructor normally creates, in case they were later
            // set to null.
            if (common_property == null)
            {
                common_property = new AbIMasterCommonPorperies();
            }
            if (code_config == null)
            {
                code_config = new ABMasterCodeConfig();
            }
        }
        /// <summary>
        /// Returns the first failing rule, checked in this order: predefined, name, code lengths,
        /// type-specific rules, item group, units, bundles. master_type and ui_mode are accepted
        /// but not read here.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, Boolean ui_mode)
        {
            if (predefined)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined master cannot edit");
            }

            // A blank name fails before its length is read, so the 300-character limit below only
            // ever sees non-null names.
            if (String.IsNullOrWhiteSpace(name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }
            if (name.Length > 300)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 300 character");
            }
            // Throws if code_config, code or code_prefix is null, because their lengths are read
            // without checks.
            if (code_config.code.Length > 7)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 7 character");
            }
            if (code_config.code_prefix.Length > 10)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code Prefix length cannot be greater than 10 character");
            }

            // Non-asset items have their descriptions limited to 600 characters each. Asset items
            // instead need a valid depreciation GL id, and their descriptions are not
            // length-checked.
            if (type != AbItemType.Asset.GetHashCode())
            {
                if (sales_description.Length > 600)
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Sales Description length cannot be greater than 600 character");
                }
                if (purchase_description.Length > 600)
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Purchase Description length cannot be greater than 600 character");
                }
            }
            else
            {
                if (!AbValidateData.IsValidGUID(depreciation_gl_id))
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Depreciation GL can not be left blank.");
                }
            }

            // The item group is required for every item type, assets included.
            if (!AbValidateData.IsValidGUID(item_group_id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Item Group can not be left blank.");
            }
            // Unit ids are validated only for non-asset items. Example: unit_option StockUnit with
            // an empty pack_unit_id still passes.
            if (type != AbItemType.Asset.GetHashCode())
            {
                if (!AbValidateData.IsValidGUID(stock_unit_id))
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Stock unit can not be left blank.");
                }
                if (unit_option != ABUnitOption.StockUnit && !AbValidateData.IsValidGUID(pack_unit_id))
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Pack unit can not be left blank.");
                }
                if (unit_option == ABUnitOption.Stock_Pack_GPackUnit && !AbValidateData.IsValidGUID(grand_pack_unit_id))
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Grand Pack unit can not be left blank.");
                }
            }
            // A null bundles list and an empty one are rejected alike.
            if (item_mode == AbItemMode.Bundle.GetHashCode() && (bundles == null || bundles.Count == 0))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Atleast one row of bundle required");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Serializable type with no members of its own.
    /// </summary>
    [DataContract]
    public class AbIFLName
    {
    }

    [DataContract]
    public class ABMappingCode
    {
    }
}
