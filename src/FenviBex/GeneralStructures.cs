/*
 * Plain data-transfer classes for items, sub-items, ledgers, EMI schedules, item price updates and
 * shop or customer redaction requests, marked with data-contract attributes for serialization.
 * AbIItemInfo is the central item record: CopyFrom fills its descriptive, unit and tracking fields
 * from an AbIItemInfoInDisplay, and SetPackUnitApplicable derives a flag from unit_option.
 * AbILedgerInfo keeps a five-slot attribute_applicable list, and its CopyFrom overwrites those
 * slots one by one. Constructors and field initializers create nested lists and objects so that
 * callers can add to them without null checks. AbEMIInfo has a repair method that recreates its
 * list when it is null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Full item record combining unit conversion, several rate kinds, tax and cess settings,
    /// posting ledger, stock balance and custom attributes. Only some fields are filled by
    /// CopyFrom. The others are set elsewhere.
    /// </summary>
    [DataContract]
    public class AbIItemInfo
    {
        /// <summary>
        /// Derived from unit_option by SetPackUnitApplicable. Writing unit_option directly leaves
        /// this flag stale until that method is called again.
        /// </summary>
        [DataMember]
        public bool pack_unit_applicable;
        [DataMember]
        public ABUnitOption unit_option;
        [DataMember]
        public string pack_unit_id;
        [DataMember]
        public string pack_unit_name;
        [DataMember]
        public string einvoice_description;
        [DataMember]
        public double stock_vs_pack;
        [DataMember]
        public string grand_pack_unit_id;
        [DataMember]
        public string grand_pack_unit_name;
        [DataMember]
        public double pack_vs_gpack;
        [DataMember]
        public string group_id;
        [DataMember]
        public string item_id;
        [DataMember]
        public string stock_unit_id;
        [DataMember]
        public int stock_unit_decimal_digit;
        [DataMember]
        public int pack_unit_decimal_digit;
        [DataMember]
        public int gpack_unit_decimal_digit;
        [DataMember]
        public string rate_unit_id;
        [DataMember]
        public string rate_unit_name;
        [DataMember]
        public string stock_unit_name;
        [DataMember]
        public double markup_percentage;
        [DataMember]
        public double wholesales_markup_per;
        [DataMember]
        public double dealer_markup_per;
        [DataMember]
        public double rate_per;
        [DataMember]
        public string item_name;
        [DataMember]
        public string item_code;
        [DataMember]
        public string item_barcode;
        [DataMember]
        public string brand;
        [DataMember]
        public string print_description;
        [DataMember]
        public double rate;
        [DataMember]
        public double stock_valuation;
        [DataMember]
        public double min_rate;
        [DataMember]
        public double sales_rate;
        [DataMember]
        public double wholesale_rate;
        [DataMember]
        public double dealer_rate;
        [DataMember]
        public double process_rate;
        [DataMember]
        public double last_rate;
        [DataMember]
        public double purchase_rate;
        [DataMember]
        public double party_item_last_rate;
        [DataMember]
        public double last_effective_rate;
        [DataMember]
        public double purchase_effective_rate;
        [DataMember]
        public double party_item_last_effective_rate;
        /// <summary>
        /// Unlike attrib1 to attrib5 and lstMRPWiseQty, this list and the misc slab and option
        /// lists below are not created by the constructor, so they stay null until assigned.
        /// </summary>
        [DataMember]
        public List<AbItemDetail> bundle_list;
        [DataMember]
        public double mrp;
        [DataMember]
        public double misc1;
        [DataMember]
        public double misc2;
        [DataMember]
        public double misc3;
        [DataMember]
        public List<AbSlabInfo> misc1_slab;
        [DataMember]
        public List<AbSlabInfo> misc2_slab;
        [DataMember]
        public List<AbSlabInfo> misc3_slab;
        [DataMember]
        public List<AbSlabInfo> misc1_options;
        [DataMember]
        public List<AbSlabInfo> misc2_options;
        [DataMember]
        public List<AbSlabInfo> misc3_options;
        [DataMember]
        public string vat_tax_code_id;
        [DataMember]
        public double vat_tax_rate;
        [DataMember]
        public AbBatchRateCategory barcode_rate_type;
        [DataMember]
        public double other_cess_rate;
        [DataMember]
        public string tax_code_id;
        [DataMember]
        public string tax_code_name;
        [DataMember]
        public double tax_rate;
        [DataMember]
        public string tax_code_id_below_threshold;
        [DataMember]
        public string tax_code_name_below_threshold;
        [DataMember]
        public double tax_code_rate_below_threshold;
        [DataMember]
        public double threshold_price;
        [DataMember]
        public double cess_rate;
        [DataMember]
        public AbCessCalculation cess_calculation;
        [DataMember]
        public AbCessCalculation state_cess_calculation;
        [DataMember]
        public AbStateCessOn state_cess_on;
        [DataMember]
        public string posting_gl_id;
        [DataMember]
        public string posting_gl_name;
        [DataMember]
        public string salesman_id;
        [DataMember]
        public string salesman_name;
        [DataMember]
        public double item_balance;
        [DataMember]
        public AbItemMode item_mode;
        [DataMember]
        public double minimum_level;
        [DataMember]
        public int serial_tracking;
        [DataMember(IsRequired = false)]
        public double state_cess_rate;
        [DataMember(IsRequired = false)]
        public double metal_rate;
        [DataMember(IsRequired = false)]
        public bool input_dimension;
        [DataMember(IsRequired = false)]
        public bool skip_multi_mrp;        
        [DataMember]
        public bool batch_wise_inventory;
        [DataMember]
        public bool batch_wise_rate;
        [DataMember]
        public bool sub_item_applicable;
        [DataMember]
        public bool ask_udf_in_document;
        [DataMember]
        public string udf1;
        [DataMember]
        public string udf2;
        [DataMember]
        public string udf3;
        [DataMember]
        public string udf4;
        [DataMember]
        public string udf5;
        [DataMember]
        public string hsn_code;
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
        [DataMember]
        public ABBusinessItemType garment_item_type;
        [DataMember]
        public AbItemProjectAttribute project_attribute;
        [DataMember]
        public AbIIDValue attrib1;
        [DataMember]
        public AbIIDValue attrib2;
        [DataMember]
        public AbIIDValue attrib3;
        [DataMember]
        public AbIIDValue attrib4;
        [DataMember]
        public AbIIDValue attrib5;
        [DataMember]
        public List<AB_MRP_Qty> lstMRPWiseQty;
        [DataMember(IsRequired = false)]
        public int Warranty_months;
        /// <summary>
        /// Creates the five attribute holders and the MRP quantity list so that a newly constructed
        /// item never has them null. DataContractSerializer does not run constructors, so a
        /// deserialized instance whose data lacks these members keeps them null.
        /// </summary>
        public AbIItemInfo()
        {
            attrib1 = new AbIIDValue();
            attrib2 = new AbIIDValue();
            attrib3 = new AbIIDValue();
            attrib4 = new AbIIDValue();
            attrib5 = new AbIIDValue();
            lstMRPWiseQty = new List<AB_MRP_Qty>();
        }
        /// <summary>
        /// The flag is false only when unit_option is ABUnitOption.StockUnit and true for every
        /// other option. For example, StockUnit gives false, and any other enum value gives true.
        /// </summary>
        public void SetPackUnitApplicable()
        {
            pack_unit_applicable = (unit_option != ABUnitOption.StockUnit);
        }
        /// <summary>
        /// Copies the classification, unit, naming and tracking settings from the display object.
        /// Rates, tax codes, posting ledger, balances, item_id and attrib1 to attrib5 are left
        /// unchanged, so callers must fill those separately. item_info_display and its item_group
        /// must be non-null, otherwise the member accesses throw NullReferenceException.
        /// </summary>
        public void CopyFrom(AbIItemInfoInDisplay item_info_display)
        {
            ask_udf_in_document = item_info_display.ask_udf_in_document;
            batch_wise_inventory = item_info_display.batch_wise_inventory;
            batch_wise_rate = item_info_display.batch_wise_rate;
            garment_item_type = item_info_display.garment_item_type;
            project_attribute = item_info_display.project_attribute;
            // Only the id of the display object's group is kept, not the whole group object.
            group_id = item_info_display.item_group.id;
            unit_option = item_info_display.unit_option;
            // Must run after unit_option is assigned on the line above, so the derived flag
            // reflects the newly copied option rather than the previous one.
            SetPackUnitApplicable();
            stock_vs_pack = item_info_display.stock_vs_pack;
            pack_vs_gpack = item_info_display.pack_vs_gpack;
            rate_per = item_info_display.rate_per;
            item_name = item_info_display.item_name;
            item_code = item_info_display.item_code;
            item_barcode = item_info_display.item_barcode;
            brand = item_info_display.brand;
            hsn_code = item_info_display.hsn_code;
            item_master_attribute1 = item_info_display.item_master_attribute1;
            item_master_attribute2 = item_info_display.item_master_attribute2;
            item_master_attribute3 = item_info_display.item_master_attribute3;
            item_master_attribute4 = item_info_display.item_master_attribute4;
            item_master_attribute5 = item_info_display.item_master_attribute5;
            serial_tracking = item_info_display.serial_tracking;
            input_dimension = item_info_display.input_dimension;
            skip_multi_mrp = item_info_display.skip_multi_mrp;
            sub_item_applicable = item_info_display.sub_item_applicable;
        }
    }
    /// <summary>
    /// Carries the same markup, rate, MRP and misc fields as AbIItemInfo but no unit, tax or
    /// description data. Its slab lists are never created here and start as null.
    /// </summary>
    public class AbISubItemInfo
    {
        [DataMember]
        public double markup_percentage;
        [DataMember]
        public double rate_per;
        [DataMember]
        public double rate;
        [DataMember]
        public double sales_rate;
        [DataMember]
        public AbItemMode item_mode;
        [DataMember]
        public double last_rate;
        [DataMember]
        public double purchase_rate;
        [DataMember]
        public double party_item_last_rate;
        [DataMember]
        public double last_effective_rate;
        [DataMember]
        public double purchase_effective_rate;
        [DataMember]
        public double party_item_last_effective_rate;
        [DataMember]
        public double mrp;
        [DataMember]
        public double misc1;
        [DataMember]
        public double misc2;
        [DataMember]
        public double misc3;
        [DataMember]
        public List<AbSlabInfo> misc1_slab;
        [DataMember]
        public List<AbSlabInfo> misc2_slab;
        [DataMember]
        public List<AbSlabInfo> misc3_slab;
        public AbISubItemInfo()
        {

        }
    }
    /// <summary>
    /// Minimal item record holding the id, stock unit, a single rate and the sub-item flag. All
    /// fields start at their defaults because the constructor is empty.
    /// </summary>
    public class AbIItemInforJobber
    {
        [DataMember]
        public string item_id;
        [DataMember]
        public string stock_unit_id;
        [DataMember]
        public string stock_unit_name;
        [DataMember]
        public double rate;
        [DataMember]
        public bool sub_item_applicable;
        public AbIItemInforJobber()
        {

        }
    }    
    /// <summary>
    /// Ledger settings used alongside item data: nature, party and investment flags, TDS section
    /// and rate, cash or bank type, balance, budget checking and per-attribute applicability.
    /// </summary>
    public class AbILedgerInfo
    {
        [DataMember]
        public AbLedgerNature nature_type;
        [DataMember]
        public bool is_party;
        [DataMember]
        public string code;
        [DataMember]
        public bool tds_applicable;
        [DataMember]
        public string tds_section_id;
        [DataMember]
        public double tds_rate;
        [DataMember]
        public bool is_investment;
        [DataMember]
        public AbCashBankType cash_bank_type;
        [DataMember]
        public double balance;
        [DataMember]
        public double budget;
        [DataMember]
        public bool check_budget;
        /// <summary>
        /// Fixed-size list of five flags, seeded by the constructor. CopyFrom relies on its length
        /// and never adds or removes entries.
        /// </summary>
        [DataMember] 
        public List<bool> attribute_applicable;
        [DataMember]
        public bool project_attribute_tracking;
        /// <summary>
        /// Seeds five false entries so that indexes 0 to 4 exist before CopyFrom or any caller
        /// writes to them.
        /// </summary>
        public AbILedgerInfo()
        {
            attribute_applicable = new List<bool>();
            attribute_applicable.Add(false);
            attribute_applicable.Add(false);
            attribute_applicable.Add(false);
            attribute_applicable.Add(false);
            attribute_applicable.Add(false);
        }
        /// <summary>
        /// Copies every scalar setting from ledger_info, then overwrites this instance's attribute
        /// flags in place. The list object is kept rather than shared with the source, so later
        /// changes to the source list do not show up here.
        /// </summary>
        public void CopyFrom(AbILedgerInfo ledger_info)
        {
            nature_type = ledger_info.nature_type;
            is_party = ledger_info.is_party;
            is_investment = ledger_info.is_investment;
            tds_applicable = ledger_info.tds_applicable;
            code = ledger_info.code;
            tds_section_id = ledger_info.tds_section_id;
            tds_rate = ledger_info.tds_rate;
            cash_bank_type = ledger_info.cash_bank_type;
            balance = ledger_info.balance;
            budget = ledger_info.budget;
            check_budget = ledger_info.check_budget;
            project_attribute_tracking = ledger_info.project_attribute_tracking;
            // The loop is bounded by this list's count, not the source's. If the source list is
            // shorter, for example 3 entries against 5 here, index 3 throws
            // ArgumentOutOfRangeException. If the source list is longer, its extra entries are
            // ignored.
            for(var i=0;i<attribute_applicable.Count;i++)
            {
                attribute_applicable[i] = ledger_info.attribute_applicable[i];
            }
        }
    }
    /// <summary>
    /// Customer identity inside redaction and data requests. id, email and phone start as empty
    /// strings rather than null when the object is constructed.
    /// </summary>
    public class CustomerRedactCustInfo
    {
        [DataMember(IsRequired = false)]
        public string id = "";
        [DataMember(IsRequired = false)]
        public string email = "";
        [DataMember(IsRequired = false)]
        public string phone = "";

        public CustomerRedactCustInfo()
        {
        }
    }
    /// <summary>
    /// Redaction request naming a shop, one customer and the order ids to redact. Field
    /// initializers give empty strings and an empty list on construction, but like constructors
    /// they are skipped by DataContractSerializer.
    /// </summary>
    public class CustomerRedact
    {
        [DataMember(IsRequired = false)]
        public string shop_id = "";
        [DataMember(IsRequired = false)]
        public string shop_domain = "";
        [DataMember(IsRequired = false)]
        public CustomerRedactCustInfo customer = new CustomerRedactCustInfo();
        [DataMember(IsRequired = false)]
        public List<string> orders_to_redact = new List<string>();

        public CustomerRedact()
        {
        }
    }

    /// <summary>
    /// Shop-level redaction request that carries only the shop id and domain, both defaulting to
    /// empty strings.
    /// </summary>
    public class ShopRedact
    {
        [DataMember(IsRequired = false)]
        public string shop_id = "";
        [DataMember(IsRequired = false)]
        public string shop_domain = "";

        public ShopRedact()
        {
        }
    }
    /// <summary>
    /// Same shape as CustomerRedact, except that the order id list is orders_requested instead of
    /// orders_to_redact.
    /// </summary>
    public class ShopDataRequest
    {
        [DataMember(IsRequired = false)]
        public string shop_id = "";
        [DataMember(IsRequired = false)]
        public string shop_domain = "";
        [DataMember(IsRequired = false)]
        public List<string> orders_requested = new List<string>();
        [DataMember(IsRequired = false)]
        public CustomerRedactCustInfo customer = new CustomerRedactCustInfo();
        public ShopDataRequest()
        {
        }
    }
    /// <summary>
    /// Batch-level pricing: one base rate and three misc rates, all defaulting to 0.
    /// </summary>
    public class AbBatchRateInfo
    {
        [DataMember]
        public double rate;
        [DataMember]
        public double misc1_rate;
        [DataMember]
        public double misc2_rate;
        [DataMember]
        public double misc3_rate;
        public AbBatchRateInfo()
        {

        }
    }
    /// <summary>
    /// EMI plan holding bill amount, down payment, installment count, a start date kept as a
    /// string, and the per-installment schedule.
    /// </summary>
    [DataContract]
    public class AbEMIInfo
    {
        [DataMember]
        public double bill_amount;
        [DataMember]
        public double down_payment;
        [DataMember]
        public int no_of_emi;
        [DataMember]
        public string start_date;
        /// <summary>
        /// Nothing here ties the number of entries to no_of_emi or checks that the amounts add up
        /// to the bill amount less the down payment. Those rules, if any, must be kept by callers.
        /// </summary>
        [DataMember]
        public List<AbEMIDetail> detail;
        public AbEMIInfo()
        {
            detail = new List<AbEMIDetail>();
        }       
        /// <summary>
        /// Recreates an empty schedule only when detail is null, for instance after deserialization
        /// that skipped the constructor. An existing list, even an empty one, is left untouched,
        /// and no other field is changed.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (detail == null)
            {
                detail = new List<AbEMIDetail>();
            }
        }
    }
    /// <summary>
    /// One installment of an EMI schedule: its due date as a string and its amount.
    /// </summary>
    [DataContract]
    public class AbEMIDetail
    {
        [DataMember]
        public string due_date;
        [DataMember]
        public double amount;
        public AbEMIDetail()
        {

        }
    }

    /// <summary>
    /// Price update request for one item, optionally narrowed by sub_item_id, with separate sales
    /// and purchase rate lists that the constructor creates empty.
    /// </summary>
    [DataContract]
    public class AbUpdateItemPrice
    {
        [DataMember]
        public string item_id;
        [DataMember]
        public string sub_item_id;
        [DataMember]
        public List<AbIItemMasterRateList> sales_rate_list;
        [DataMember]
        public List<AbIItemMasterRateList> purchase_rate_list;
        public AbUpdateItemPrice()
        {
            sales_rate_list = new List<AbIItemMasterRateList>();
            purchase_rate_list = new List<AbIItemMasterRateList>();
        }
    }

    /// <summary>
    /// One rate-list entry for an item master. It holds the list id and name, price category,
    /// effective date as a string, base rate, the optional wholesale and dealer rates, MRP, minimum
    /// rate and three misc values.
    /// </summary>
    [DataContract]
    public class AbIItemMasterRateList
    {
        [DataMember]
        public string rate_list_id;
        [DataMember]
        public string rate_list_name;
        [DataMember]
        public string price_category_name;
        [DataMember]
        public string effective_from;
        [DataMember]
        public double rate;
        [DataMember(IsRequired = false)]
        public double wholesale_rate;
        [DataMember(IsRequired = false)]
        public double dealer_rate;
        [DataMember]
        public double mrp;
        [DataMember]
        public double min_rate;
        [DataMember]
        public double misc1;
        [DataMember]
        public double misc2;
        [DataMember]
        public double misc3;
        public AbIItemMasterRateList()
        {

        }
    }
    /// <summary>
    /// Pairs an item master with an AbIItemInfo carrying its tax and ledger data. It has no
    /// data-member attributes, and the constructor creates both parts so that neither starts null.
    /// </summary>
    public class AbIItemMasterExcelInfo
    {
        public AbIItemMaster item_master;
        public AbIItemInfo tax_gl_info;
        public AbIItemMasterExcelInfo()
        {
            item_master = new AbIItemMaster();
            tax_gl_info = new AbIItemInfo();
        }
    }  
}
