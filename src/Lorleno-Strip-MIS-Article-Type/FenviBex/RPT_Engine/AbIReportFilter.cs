/*
 * Holds one complete set of report filter settings as a serializable object: a client date-time
 * string plus one AbIReportFilterItem per filter, each tied to its own AbReportControlType. The
 * constructor builds every item with its control type. A DataContractSerializer does not run
 * constructors, so after deserialization SetDefaultAndCleanData recreates any item the payload
 * left null. SetDefaultPeriod then fills an unset date range, CopyValues moves item values in from
 * another filter field by field, and GetFilterItem finds an item by control type. The
 * field-to-control-type pairing is written out in the constructor, SetDefaultAndCleanData and
 * GetFilterItem, and it must match in all three.
 */
namespace FenviBex
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.Serialization;

    /// <summary>
    /// DataContract makes only the members marked DataMember part of the serialized form, and here
    /// that is every field. Each has IsRequired = false, so a payload may omit any of them without
    /// failing deserialization. An omitted member keeps its default value, null, because
    /// DataContractSerializer creates the object without calling the constructor below.
    /// </summary>
    [DataContract]
    public class AbIReportFilter
    {
        /// <summary>
        /// This is the only plain string member; all the others are AbIReportFilterItem. Nothing in
        /// this class sets, defaults or copies it. The constructor and SetDefaultAndCleanData leave
        /// it null and CopyValues skips it, so it has to be assigned directly on each filter that
        /// needs it.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public string date_time_at_client;

        /// <summary>
        /// Start of the report period, built with Date_From. SetDefaultPeriod reads its applicable
        /// flag and stored text. When the text converts to ABConvert.DBMinimumDate, it replaces
        /// that text with the first day of the current month.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem period_from;

        /// <summary>
        /// End of the report period, built with Date_To. If the item is applicable,
        /// SetDefaultPeriod replaces a value that converts to ABConvert.DBMinimumDate with the
        /// current date and time.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem period_to;

        /// <summary>
        /// From here on, each AbIReportFilterItem field is tied to one AbReportControlType. That
        /// type is given when the constructor or SetDefaultAndCleanData creates the item, and a
        /// GetFilterItem case matches it again. Renaming or retyping a field means changing all
        /// three places together; otherwise a lookup by control type returns the wrong item or
        /// null.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem location;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem voucher_no;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem counter;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem warehouse;

        /// <summary>
        /// to_location and to_warehouse below use their own types, Text_ToLocation and
        /// Text_ToWarehouse. They are separate lookups from location and warehouse, so a value set
        /// on one pair never appears on the other.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem to_location;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem to_warehouse;

        /// <summary>
        /// Built with Text_Party, and GetFilterItem returns it for that type. The similarly named
        /// sub_party, party_ledger and contra_party each have their own control type, so a lookup
        /// for Text_Party never reaches them.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem party;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem sub_party;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem ledger;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem sub_ledger;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_group;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem sub_item;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem salesman;

        /// <summary>
        /// trans_salesman and trans_agent use Text_TransSalesman and Text_TransAgent. They are
        /// looked up apart from salesman and agent, which use Text_Salesman and Text_Agent.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem trans_salesman;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem agent;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem trans_agent;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem territory;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem party_category;

        /// <summary>
        /// The field name is plural but it is built with the singular Text_DocumentCategory type,
        /// and GetFilterItem maps that type back to this field.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem document_categories;

        /// <summary>
        /// First of five numbered ledger attribute slots, ledger_attribute1 to ledger_attribute5.
        /// Each is built with Text_LedgerAttributeN, where N is the field's own number. The item,
        /// fixed asset, item master, timesheet and sub item master groups below follow the same
        /// one-to-five pattern. Every slot is listed by hand in the constructor,
        /// SetDefaultAndCleanData, CopyValues and GetFilterItem, so a sixth slot needs a new field
        /// and an entry in all four places.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem ledger_attribute1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem ledger_attribute2;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem ledger_attribute3;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem ledger_attribute4;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem ledger_attribute5;

        /// <summary>
        /// Item attribute slots 1 to 5 map to Text_ItemAttribute1 to Text_ItemAttribute5. They are
        /// separate from the item_master_attribute slots, which use Text_ItemMasterAttributeN, so
        /// GetFilterItem never mixes the two sets up.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_attribute1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_attribute2;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_attribute3;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_attribute4;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_attribute5;

        /// <summary>
        /// Fixed asset attribute slots, built with Text_FixedAssetAttribute1 to
        /// Text_FixedAssetAttribute5. The constructor creates them after the item attributes, while
        /// GetFilterItem tests them after the timesheet attributes. That order does not matter,
        /// because each case matches a single enum value.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem fixed_asset_attribute1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem fixed_asset_attribute2;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem fixed_asset_attribute3;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem fixed_asset_attribute4;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem fixed_asset_attribute5;

        /// <summary>
        /// Item master attribute slots, built with Text_ItemMasterAttribute1 to
        /// Text_ItemMasterAttribute5. Each slot number on the field matches the number in its
        /// control type.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_master_attribute1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_master_attribute2;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_master_attribute3;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_master_attribute4;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_master_attribute5;

        /// <summary>
        /// Timesheet attribute slots, built with Text_TimesheetAttribute1 to
        /// Text_TimesheetAttribute5. GetFilterItem lists them right after the item attributes, and
        /// every slot has its own case.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem timesheet_attribute1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem timesheet_attribute2;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem timesheet_attribute3;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem timesheet_attribute4;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem timesheet_attribute5;

        /// <summary>
        /// Sub item master attribute slots, built with Text_SubItemMasterAttribute1 to
        /// Text_SubItemMasterAttribute5. They are the last of the numbered attribute groups in
        /// every list in this class.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem sub_item_master_attribute1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem sub_item_master_attribute2;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem sub_item_master_attribute3;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem sub_item_master_attribute4;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem sub_item_master_attribute5;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem taxcode;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem company;

        /// <summary>
        /// Built with Text_PartyGL, which is not named after the field. GetFilterItem(Text_PartyGL)
        /// returns this field, and Text_Party returns party instead.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem party_ledger;

        /// <summary>
        /// First of the CheckedCombo_ items: item_type, chkcmbMisc1, salary_wages, document_status,
        /// approval_status and gst_type. This class treats them like every other item and only
        /// creates, copies and looks them up. How several selections are held is left to
        /// AbIReportFilterItem.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_type;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem chkcmbMisc1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem salary_wages;

        /// <summary>
        /// Built with Combo_StockLocation, a plain Combo_ type rather than a CheckedCombo_ one,
        /// even though it sits among the checked-combo fields.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem stock_location;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem document_status;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem approval_status;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem gst_type;

        /// <summary>
        /// First of the Check_ items: skip_zero, chk_misc_1 and chk_misc_2. The constructor passes
        /// only the control type, so this class sets no initial value for them.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem skip_zero;

        /// <summary>
        /// The misc slots each use a different control type: chk_misc_1 and chk_misc_2 use
        /// Check_Misc1 and Check_Misc2, cmb_misc_1 and cmb_misc_2 use Combo_Misc1 and Combo_Misc2,
        /// txt_misc_1 uses Text_Misc1, and chkcmbMisc1 uses CheckedCombo_Misc1. The number 1 alone
        /// does not identify a field; the control type prefix does.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem chk_misc_1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem chk_misc_2;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem cmb_misc_1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem cmb_misc_2;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem txt_misc_1;

        /// <summary>
        /// This is the only item created with AbReportControlType.None. GetFilterItem has no case
        /// for None and returns null for it, so this item can be reached only through the field
        /// itself, never by control type.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem print_on_different_page;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem contra_gl;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem contra_party;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem abcrm_contact;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem user;

        /// <summary>
        /// Built with Date_DueDate. SetDefaultPeriod does not touch it as it does period_from and
        /// period_to, so a due date left at its initial value stays that way.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem due_date;

        /// <summary>
        /// This name is capitalised, unlike the other fields. A DataMember without a Name uses the
        /// member name on the wire, so renaming this field changes the serialized name too. Built
        /// with Combo_Pending.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem Pending;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem ledger_group;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem depreciation_rule;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem valuation_method;

        /// <summary>
        /// cb_ledger, contra_gl and contra_cb_gl each have their own control type: Text_CBLedger,
        /// Text_ContraGL and Text_ContraCBLedger. Setting one never affects lookups of the others.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem cb_ledger;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem currency;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem contra_cb_gl;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem tds_section;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem item_category;

        /// <summary>
        /// Built with Text_List1. GetFilterItem returns it from the last case of its switch, just
        /// after txt_misc_1 for Text_Misc1.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem txt_list_1;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem asset_no;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem project;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem work_order;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem site;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem employee;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem department;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem designation;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem hsn_code;

        /// <summary>
        /// month and year use Combo_Month and Combo_Year. SetDefaultPeriod neither reads nor sets
        /// them, so within this class they are independent of period_from and period_to.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem month;

        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem year;

        /// <summary>
        /// Declared near the end, but created right after ledger in the constructor and
        /// SetDefaultAndCleanData and copied right after ledger in CopyValues. The position has no
        /// effect here, because each item is handled by its own statement. DataContractSerializer
        /// orders members without an explicit Order alphabetically, not by declaration.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem gstin;

        /// <summary>
        /// Built with Combo_VType. It is the last item the constructor, SetDefaultAndCleanData and
        /// CopyValues handle.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public AbIReportFilterItem vtype;

        /// <summary>
        /// Fills in a missing report period and leaves a chosen one alone. A boundary counts as
        /// missing when it is applicable and its stored text converts to ABConvert.DBMinimumDate.
        /// Anything else is left unchanged, including a non-applicable item that holds that value.
        /// Both period items must be non-null, so on a deserialized filter SetDefaultAndCleanData
        /// has to run first.
        /// </summary>
        public void SetDefaultPeriod()
        {
            // applicable is tested first, and && short-circuits, so the string conversion runs
            // only for applicable items. For example, an applicable period_from whose text
            // converts to DBMinimumDate takes this branch, while the same text on a non-applicable
            // item does not.
            if (this.period_from.applicable && ABConvert.ToDateTimeFromString(this.period_from.value, "") == ABConvert.DBMinimumDate)
            {
                // new DateTime(year, month, 1) has a zero time of day, so the period starts at
                // midnight on day 1. For example, when run on day 17 of month 5 of year Y,
                // period_from becomes the ABConvert text for day 1 of month 5 of year Y at 00:00.
                this.period_from.value = ABConvert.ToDateTimeString(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1));
            }
            // The end of the period gets the same test, done separately. One boundary can be
            // defaulted while the other keeps a value the caller set.
            if (this.period_to.applicable && ABConvert.ToDateTimeFromString(this.period_to.value, "") == ABConvert.DBMinimumDate)
            {
                // DateTime.Now keeps the current time of day, unlike the midnight start above. For
                // example, when run at 14:30 on day 17, period_to becomes day 17 at 14:30, and
                // ABConvert.ToDateTimeString receives that time part too.
                this.period_to.value = ABConvert.ToDateTimeString(DateTime.Now);
            }
        }

        /// <summary>
        /// Repairs a filter whose item fields may be null, for example after deserialization by
        /// DataContractSerializer, which does not run the constructor. Each null field gets a new
        /// AbIReportFilterItem with the same control type the constructor uses. A field that is
        /// already set is left as it is, values included, so nothing is cleared or reset here.
        /// Afterwards every item field is non-null, which SetDefaultPeriod, CopyValues and direct
        /// field access rely on. date_time_at_client is not handled.
        /// </summary>
        public void SetDefaultAndCleanData()
        {
            // Each check stands alone, so a payload that supplied only some members keeps those
            // and gets fresh items for the rest. For example, a payload with only party and
            // period_to keeps both and receives new items for every other field, period_from
            // included.
            if (this.period_from == null)
            {
                this.period_from = new AbIReportFilterItem(AbReportControlType.Date_From);
            }
            if (this.period_to == null)
            {
                this.period_to = new AbIReportFilterItem(AbReportControlType.Date_To);
            }
            if (this.location == null)
            {
                this.location = new AbIReportFilterItem(AbReportControlType.Text_Location);
            }
            if (this.voucher_no == null)
            {
                this.voucher_no = new AbIReportFilterItem(AbReportControlType.Text_VoucherNo);
            }
            if (this.counter == null)
            {
                this.counter = new AbIReportFilterItem(AbReportControlType.Text_Counter);
            }
            if (this.warehouse == null)
            {
                this.warehouse = new AbIReportFilterItem(AbReportControlType.Text_Warehouse);
            }
            if (this.to_location == null)
            {
                this.to_location = new AbIReportFilterItem(AbReportControlType.Text_ToLocation);
            }
            if (this.to_warehouse == null)
            {
                this.to_warehouse = new AbIReportFilterItem(AbReportControlType.Text_ToWarehouse);
            }
            if (this.party == null)
            {
                this.party = new AbIReportFilterItem(AbReportControlType.Text_Party);
            }
            if (this.sub_party == null)
            {
                this.sub_party = new AbIReportFilterItem(AbReportControlType.Text_SubParty);
            }
            if (this.ledger == null)
            {
                this.ledger = new AbIReportFilterItem(AbReportControlType.Text_Ledger);
            }
            // gstin is handled here, right after ledger, in the same position as in the
            // constructor. With both lists in the same order, it is easy to confirm each field
            // gets the same control type in both.
            if (this.gstin == null)
            {
                this.gstin = new AbIReportFilterItem(AbReportControlType.Text_GSTIN);
            }
            if (this.sub_ledger == null)
            {
                this.sub_ledger = new AbIReportFilterItem(AbReportControlType.Text_SubLedger);
            }
            if (this.item_group == null)
            {
                this.item_group = new AbIReportFilterItem(AbReportControlType.Text_ItemGroup);
            }
            if (this.item == null)
            {
                this.item = new AbIReportFilterItem(AbReportControlType.Text_Item);
            }
            if (this.sub_item == null)
            {
                this.sub_item = new AbIReportFilterItem(AbReportControlType.Text_SubItem);
            }
            if (this.salesman == null)
            {
                this.salesman = new AbIReportFilterItem(AbReportControlType.Text_Salesman);
            }
            if (this.trans_salesman == null)
            {
                this.trans_salesman = new AbIReportFilterItem(AbReportControlType.Text_TransSalesman);
            }
            if (this.agent == null)
            {
                this.agent = new AbIReportFilterItem(AbReportControlType.Text_Agent);
            }
            if (this.trans_agent == null)
            {
                this.trans_agent = new AbIReportFilterItem(AbReportControlType.Text_TransAgent);
            }
            if (this.territory == null)
            {
                this.territory = new AbIReportFilterItem(AbReportControlType.Text_Territory);
            }
            if (this.party_category == null)
            {
                this.party_category = new AbIReportFilterItem(AbReportControlType.Text_PartyCategory);
            }
            if (this.document_categories == null)
            {
                this.document_categories = new AbIReportFilterItem(AbReportControlType.Text_DocumentCategory);
            }
            if (this.ledger_attribute1 == null)
            {
                this.ledger_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute1);
            }
            if (this.ledger_attribute2 == null)
            {
                this.ledger_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute2);
            }
            if (this.ledger_attribute3 == null)
            {
                this.ledger_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute3);
            }
            if (this.ledger_attribute4 == null)
            {
                this.ledger_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute4);
            }
            if (this.ledger_attribute5 == null)
            {
                this.ledger_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute5);
            }
            if (this.item_attribute1 == null)
            {
                this.item_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute1);
            }
            if (this.item_attribute2 == null)
            {
                this.item_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute2);
            }
            if (this.item_attribute3 == null)
            {
                this.item_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute3);
            }
            if (this.item_attribute4 == null)
            {
                this.item_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute4);
            }
            if (this.item_attribute5 == null)
            {
                this.item_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute5);
            }
            if (this.fixed_asset_attribute1 == null)
            {
                this.fixed_asset_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute1);
            }
            if (this.fixed_asset_attribute2 == null)
            {
                this.fixed_asset_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute2);
            }
            if (this.fixed_asset_attribute3 == null)
            {
                this.fixed_asset_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute3);
            }
            if (this.fixed_asset_attribute4 == null)
            {
                this.fixed_asset_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute4);
            }
            if (this.fixed_asset_attribute5 == null)
            {
                this.fixed_asset_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute5);
            }
            if (this.item_master_attribute1 == null)
            {
                this.item_master_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute1);
            }
            if (this.item_master_attribute2 == null)
            {
                this.item_master_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute2);
            }
            if (this.item_master_attribute3 == null)
            {
                this.item_master_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute3);
            }
            if (this.item_master_attribute4 == null)
            {
                this.item_master_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute4);
            }
            if (this.item_master_attribute5 == null)
            {
                this.item_master_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute5);
            }
            if (this.timesheet_attribute1 == null)
            {
                this.timesheet_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute1);
            }
            if (this.timesheet_attribute2 == null)
            {
                this.timesheet_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute2);
            }
            if (this.timesheet_attribute3 == null)
            {
                this.timesheet_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute3);
            }
            if (this.timesheet_attribute4 == null)
            {
                this.timesheet_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute4);
            }
            if (this.timesheet_attribute5 == null)
            {
                this.timesheet_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute5);
            }
            if (this.sub_item_master_attribute1 == null)
            {
                this.sub_item_master_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute1);
            }
            if (this.sub_item_master_attribute2 == null)
            {
                this.sub_item_master_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute2);
            }
            if (this.sub_item_master_attribute3 == null)
            {
                this.sub_item_master_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute3);
            }
            if (this.sub_item_master_attribute4 == null)
            {
                this.sub_item_master_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute4);
            }
            if (this.sub_item_master_attribute5 == null)
            {
                this.sub_item_master_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute5);
            }

            // The items from here on use several control type prefixes: Text_, CheckedCombo_,
            // Combo_, Check_ and Date_. The prefix for each field must be copied exactly from the
            // constructor, or a rebuilt item would carry a different control type than a new one.
            if (this.taxcode == null)
            {
                this.taxcode = new AbIReportFilterItem(AbReportControlType.Text_Taxcode);
            }
            if (this.company == null)
            {
                this.company = new AbIReportFilterItem(AbReportControlType.Text_Company);
            }
            if (this.party_ledger == null)
            {
                this.party_ledger = new AbIReportFilterItem(AbReportControlType.Text_PartyGL);
            }
            if (this.item_type == null)
            {
                this.item_type = new AbIReportFilterItem(AbReportControlType.CheckedCombo_ItemType);
            }
            if (this.chkcmbMisc1 == null)
            {
                this.chkcmbMisc1 = new AbIReportFilterItem(AbReportControlType.CheckedCombo_Misc1);
            }
            if (this.salary_wages == null)
            {
                this.salary_wages = new AbIReportFilterItem(AbReportControlType.CheckedCombo_SalaryWages);
            }
            if (this.stock_location == null)
            {
                this.stock_location = new AbIReportFilterItem(AbReportControlType.Combo_StockLocation);
            }
            if (this.document_status == null)
            {
                this.document_status = new AbIReportFilterItem(AbReportControlType.CheckedCombo_DocumentStatus);
            }
            if (this.approval_status == null)
            {
                this.approval_status = new AbIReportFilterItem(AbReportControlType.CheckedCombo_ApprovalStatus);
            }
            if (this.gst_type == null)
            {
                this.gst_type = new AbIReportFilterItem(AbReportControlType.CheckedCombo_GSTType);
            }
            if (this.skip_zero == null)
            {
                this.skip_zero = new AbIReportFilterItem(AbReportControlType.Check_SkipZero);
            }
            if (this.chk_misc_1 == null)
            {
                this.chk_misc_1 = new AbIReportFilterItem(AbReportControlType.Check_Misc1);
            }
            if (this.chk_misc_2 == null)
            {
                this.chk_misc_2 = new AbIReportFilterItem(AbReportControlType.Check_Misc2);
            }
            // print_on_different_page gets AbReportControlType.None here, as it does in the
            // constructor, so a recreated item still has no GetFilterItem case.
            if (this.print_on_different_page == null)
            {
                this.print_on_different_page = new AbIReportFilterItem(AbReportControlType.None);
            }
            if (this.txt_misc_1 == null)
            {
                this.txt_misc_1 = new AbIReportFilterItem(AbReportControlType.Text_Misc1);
            }
            if (this.cmb_misc_1 == null)
            {
                this.cmb_misc_1 = new AbIReportFilterItem(AbReportControlType.Combo_Misc1);
            }
            if (this.cmb_misc_2 == null)
            {
                this.cmb_misc_2 = new AbIReportFilterItem(AbReportControlType.Combo_Misc2);
            }
            if (this.contra_gl == null)
            {
                this.contra_gl = new AbIReportFilterItem(AbReportControlType.Text_ContraGL);
            }
            if (this.contra_party == null)
            {
                this.contra_party = new AbIReportFilterItem(AbReportControlType.Text_ContraParty);
            }
            if (this.abcrm_contact == null)
            {
                this.abcrm_contact = new AbIReportFilterItem(AbReportControlType.Text_ABCRM_Contact);
            }
            if (this.user == null)
            {
                this.user = new AbIReportFilterItem(AbReportControlType.Text_User);
            }
            if (this.due_date == null)
            {
                this.due_date = new AbIReportFilterItem(AbReportControlType.Date_DueDate);
            }
            if (this.Pending == null)
            {
                this.Pending = new AbIReportFilterItem(AbReportControlType.Combo_Pending);
            }
            if (this.ledger_group == null)
            {
                this.ledger_group = new AbIReportFilterItem(AbReportControlType.Text_LedgerGroup);
            }
            if (this.depreciation_rule == null)
            {
                this.depreciation_rule = new AbIReportFilterItem(AbReportControlType.Combo_DepreciationRule);
            }
            if (this.valuation_method == null)
            {
                this.valuation_method = new AbIReportFilterItem(AbReportControlType.Combo_ValuationMethod);
            }
            if (this.cb_ledger == null)
            {
                this.cb_ledger = new AbIReportFilterItem(AbReportControlType.Text_CBLedger);
            }
            if (this.currency == null)
            {
                this.currency = new AbIReportFilterItem(AbReportControlType.Text_Currency);
            }
            if (this.contra_cb_gl == null)
            {
                this.contra_cb_gl = new AbIReportFilterItem(AbReportControlType.Text_ContraCBLedger);
            }
            if (this.tds_section == null)
            {
                this.tds_section = new AbIReportFilterItem(AbReportControlType.Text_TDSSection);
            }
            if (this.item_category == null)
            {
                this.item_category = new AbIReportFilterItem(AbReportControlType.Text_ItemCategory);
            }
            if (this.txt_list_1 == null)
            {
                this.txt_list_1 = new AbIReportFilterItem(AbReportControlType.Text_List1);
            }
            if (this.asset_no == null)
            {
                this.asset_no = new AbIReportFilterItem(AbReportControlType.Text_AssetNo);
            }
            if (this.project == null)
            {
                this.project = new AbIReportFilterItem(AbReportControlType.Text_Project);
            }
            if (this.work_order == null)
            {
                this.work_order = new AbIReportFilterItem(AbReportControlType.Text_WorkOrder);
            }
            if (this.site == null)
            {
                this.site = new AbIReportFilterItem(AbReportControlType.Text_Site);
            }
            if (this.employee == null)
            {
                this.employee = new AbIReportFilterItem(AbReportControlType.Text_Employee);
            }
            if (this.department == null)
            {
                this.department = new AbIReportFilterItem(AbReportControlType.Text_Department);
            }
            if (this.designation == null)
            {
                this.designation = new AbIReportFilterItem(AbReportControlType.Text_Designation);
            }
            if (this.hsn_code == null)
            {
                this.hsn_code = new AbIReportFilterItem(AbReportControlType.Text_HSNCode);
            }
            if (this.month == null)
            {
                this.month = new AbIReportFilterItem(AbReportControlType.Combo_Month);
            }
            if (this.year == null)
            {
                this.year = new AbIReportFilterItem(AbReportControlType.Combo_Year);
            }
            // vtype is the last field repaired. Any new item field must be added here as well;
            // otherwise a filter deserialized without it keeps a null that the constructor would
            // have prevented.
            if (this.vtype == null)
            {
                this.vtype = new AbIReportFilterItem(AbReportControlType.Combo_VType);
            }
        }

        /// <summary>
        /// Gives every item field a new AbIReportFilterItem tied to its control type, so a filter
        /// made with new never holds a null item. The control types here must match those in
        /// SetDefaultAndCleanData, or a filter rebuilt after deserialization would differ from a
        /// new one. Only the control type is passed; any starting value comes from
        /// AbIReportFilterItem's own constructor.
        /// </summary>
        public AbIReportFilter()
        {
            // The two period items are created first. SetDefaultPeriod reads them and needs them
            // non-null.
            this.period_from = new AbIReportFilterItem(AbReportControlType.Date_From);
            this.period_to = new AbIReportFilterItem(AbReportControlType.Date_To);
            this.location = new AbIReportFilterItem(AbReportControlType.Text_Location);
            this.voucher_no = new AbIReportFilterItem(AbReportControlType.Text_VoucherNo);
            this.counter = new AbIReportFilterItem(AbReportControlType.Text_Counter);
            this.warehouse = new AbIReportFilterItem(AbReportControlType.Text_Warehouse);
            this.to_location = new AbIReportFilterItem(AbReportControlType.Text_ToLocation);
            this.to_warehouse = new AbIReportFilterItem(AbReportControlType.Text_ToWarehouse);
            this.party = new AbIReportFilterItem(AbReportControlType.Text_Party);
            this.sub_party = new AbIReportFilterItem(AbReportControlType.Text_SubParty);
            this.ledger = new AbIReportFilterItem(AbReportControlType.Text_Ledger);
            this.gstin = new AbIReportFilterItem(AbReportControlType.Text_GSTIN);
            this.sub_ledger = new AbIReportFilterItem(AbReportControlType.Text_SubLedger);
            this.item_group = new AbIReportFilterItem(AbReportControlType.Text_ItemGroup);
            this.item = new AbIReportFilterItem(AbReportControlType.Text_Item);
            this.sub_item = new AbIReportFilterItem(AbReportControlType.Text_SubItem);
            this.salesman = new AbIReportFilterItem(AbReportControlType.Text_Salesman);
            this.trans_salesman = new AbIReportFilterItem(AbReportControlType.Text_TransSalesman);
            this.agent = new AbIReportFilterItem(AbReportControlType.Text_Agent);
            this.trans_agent = new AbIReportFilterItem(AbReportControlType.Text_TransAgent);
            this.territory = new AbIReportFilterItem(AbReportControlType.Text_Territory);
            this.party_category = new AbIReportFilterItem(AbReportControlType.Text_PartyCategory);
            this.document_categories = new AbIReportFilterItem(AbReportControlType.Text_DocumentCategory);
            this.ledger_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute1);
            this.ledger_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute2);
            this.ledger_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute3);
            this.ledger_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute4);
            this.ledger_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_LedgerAttribute5);
            this.item_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute1);
            this.item_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute2);
            this.item_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute3);
            this.item_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute4);
            this.item_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_ItemAttribute5);
            this.fixed_asset_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute1);
            this.fixed_asset_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute2);
            this.fixed_asset_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute3);
            this.fixed_asset_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute4);
            this.fixed_asset_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_FixedAssetAttribute5);
            this.item_master_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute1);
            this.item_master_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute2);
            this.item_master_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute3);
            this.item_master_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute4);
            this.item_master_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_ItemMasterAttribute5);
            this.timesheet_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute1);
            this.timesheet_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute2);
            this.timesheet_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute3);
            this.timesheet_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute4);
            this.timesheet_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_TimesheetAttribute5);
            this.sub_item_master_attribute1 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute1);
            this.sub_item_master_attribute2 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute2);
            this.sub_item_master_attribute3 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute3);
            this.sub_item_master_attribute4 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute4);
            this.sub_item_master_attribute5 = new AbIReportFilterItem(AbReportControlType.Text_SubItemMasterAttribute5);
            this.taxcode = new AbIReportFilterItem(AbReportControlType.Text_Taxcode);
            this.company = new AbIReportFilterItem(AbReportControlType.Text_Company);
            this.party_ledger = new AbIReportFilterItem(AbReportControlType.Text_PartyGL);
            // item_type is the first item built with a CheckedCombo_ type. stock_location, a few
            // lines down, uses Combo_StockLocation instead.
            this.item_type = new AbIReportFilterItem(AbReportControlType.CheckedCombo_ItemType);
            this.chkcmbMisc1 = new AbIReportFilterItem(AbReportControlType.CheckedCombo_Misc1);
            this.salary_wages = new AbIReportFilterItem(AbReportControlType.CheckedCombo_SalaryWages);
            this.stock_location = new AbIReportFilterItem(AbReportControlType.Combo_StockLocation);
            this.document_status = new AbIReportFilterItem(AbReportControlType.CheckedCombo_DocumentStatus);
            this.approval_status = new AbIReportFilterItem(AbReportControlType.CheckedCombo_ApprovalStatus);
            this.gst_type = new AbIReportFilterItem(AbReportControlType.CheckedCombo_GSTType);
            this.skip_zero = new AbIReportFilterItem(AbReportControlType.Check_SkipZero);
            this.chk_misc_1 = new AbIReportFilterItem(AbReportControlType.Check_Misc1);
            this.chk_misc_2 = new AbIReportFilterItem(AbReportControlType.Check_Misc2);
            // None means GetFilterItem cannot return this item, whether it was created here or
            // recreated by SetDefaultAndCleanData.
            this.print_on_different_page = new AbIReportFilterItem(AbReportControlType.None);
            this.txt_misc_1 = new AbIReportFilterItem(AbReportControlType.Text_Misc1);
            this.cmb_misc_1 = new AbIReportFilterItem(AbReportControlType.Combo_Misc1);
            this.cmb_misc_2 = new AbIReportFilterItem(AbReportControlType.Combo_Misc2);
            this.contra_gl = new AbIReportFilterItem(AbReportControlType.Text_ContraGL);
            this.contra_party = new AbIReportFilterItem(AbReportControlType.Text_ContraParty);
            this.abcrm_contact = new AbIReportFilterItem(AbReportControlType.Text_ABCRM_Contact);
            this.user = new AbIReportFilterItem(AbReportControlType.Text_User);
            this.due_date = new AbIReportFilterItem(AbReportControlType.Date_DueDate);
            this.Pending = new AbIReportFilterItem(AbReportControlType.Combo_Pending);
            this.ledger_group = new AbIReportFilterItem(AbReportControlType.Text_LedgerGroup);
            this.depreciation_rule = new AbIReportFilterItem(AbReportControlType.Combo_DepreciationRule);
            this.valuation_method = new AbIReportFilterItem(AbReportControlType.Combo_ValuationMethod);
            this.cb_ledger = new AbIReportFilterItem(AbReportControlType.Text_CBLedger);
            this.currency = new AbIReportFilterItem(AbReportControlType.Text_Currency);
            this.contra_cb_gl = new AbIReportFilterItem(AbReportControlType.Text_ContraCBLedger);
            this.tds_section = new AbIReportFilterItem(AbReportControlType.Text_TDSSection);
            this.item_category = new AbIReportFilterItem(AbReportControlType.Text_ItemCategory);
            this.txt_list_1 = new AbIReportFilterItem(AbReportControlType.Text_List1);
            this.asset_no = new AbIReportFilterItem(AbReportControlType.Text_AssetNo);
            this.project = new AbIReportFilterItem(AbReportControlType.Text_Project);
            this.work_order = new AbIReportFilterItem(AbReportControlType.Text_WorkOrder);
            this.site = new AbIReportFilterItem(AbReportControlType.Text_Site);
            this.employee = new AbIReportFilterItem(AbReportControlType.Text_Employee);
            this.department = new AbIReportFilterItem(AbReportControlType.Text_Department);
            this.designation = new AbIReportFilterItem(AbReportControlType.Text_Designation);
            this.hsn_code = new AbIReportFilterItem(AbReportControlType.Text_HSNCode);
            this.month = new AbIReportFilterItem(AbReportControlType.Combo_Month);
            this.year = new AbIReportFilterItem(AbReportControlType.Combo_Year);
            // vtype is created last. date_time_at_client is never assigned here, so it starts as
            // null on every new filter.
            this.vtype = new AbIReportFilterItem(AbReportControlType.Combo_VType);
        }

        /// <summary>
        /// Copies settings from CopyFrom into this filter, one item at a time. Each target item's
        /// CopyValues is called with the matching source item, and DataOnly is passed through
        /// unchanged; AbIReportFilterItem.CopyValues decides what DataOnly leaves out. The field
        /// references on this filter are kept, so anyone already holding an item, for example from
        /// GetFilterItem, sees the new values. CopyFrom and every item field on this filter must be
        /// non-null. date_time_at_client is not copied.
        /// </summary>
        public void CopyValues(AbIReportFilter CopyFrom, bool DataOnly = false)
        {
            // For example, after a.CopyValues(b), a.period_from is still the same object as
            // before, but its contents come from b.period_from by way of the item's own
            // CopyValues.
            this.period_from.CopyValues(CopyFrom.period_from, DataOnly);
            this.period_to.CopyValues(CopyFrom.period_to, DataOnly);
            this.location.CopyValues(CopyFrom.location, DataOnly);
            this.voucher_no.CopyValues(CopyFrom.voucher_no, DataOnly);
            this.counter.CopyValues(CopyFrom.counter, DataOnly);
            this.warehouse.CopyValues(CopyFrom.warehouse, DataOnly);
            this.to_location.CopyValues(CopyFrom.to_location, DataOnly);
            this.to_warehouse.CopyValues(CopyFrom.to_warehouse, DataOnly);
            this.party.CopyValues(CopyFrom.party, DataOnly);
            this.sub_party.CopyValues(CopyFrom.sub_party, DataOnly);
            this.ledger.CopyValues(CopyFrom.ledger, DataOnly);
            this.gstin.CopyValues(CopyFrom.gstin, DataOnly);
            this.sub_ledger.CopyValues(CopyFrom.sub_ledger, DataOnly);
            this.item_group.CopyValues(CopyFrom.item_group, DataOnly);
            this.item.CopyValues(CopyFrom.item, DataOnly);
            this.sub_item.CopyValues(CopyFrom.sub_item, DataOnly);
            this.salesman.CopyValues(CopyFrom.salesman, DataOnly);
            this.trans_salesman.CopyValues(CopyFrom.trans_salesman, DataOnly);
            this.agent.CopyValues(CopyFrom.agent, DataOnly);
            // project, work_order and site are copied here, between agent and trans_agent, in a
            // different order from their declarations. Each call in this method names only its own
            // pair of items, so the position makes no difference here.
            this.project.CopyValues(CopyFrom.project, DataOnly);
            this.work_order.CopyValues(CopyFrom.work_order, DataOnly);
            this.site.CopyValues(CopyFrom.site, DataOnly);
            this.trans_agent.CopyValues(CopyFrom.trans_agent, DataOnly);
            this.territory.CopyValues(CopyFrom.territory, DataOnly);
            this.party_category.CopyValues(CopyFrom.party_category, DataOnly);
            this.document_categories.CopyValues(CopyFrom.document_categories, DataOnly);
            this.ledger_attribute1.CopyValues(CopyFrom.ledger_attribute1, DataOnly);
            this.ledger_attribute2.CopyValues(CopyFrom.ledger_attribute2, DataOnly);
            this.ledger_attribute3.CopyValues(CopyFrom.ledger_attribute3, DataOnly);
            this.ledger_attribute4.CopyValues(CopyFrom.ledger_attribute4, DataOnly);
            this.ledger_attribute5.CopyValues(CopyFrom.ledger_attribute5, DataOnly);
            this.item_attribute1.CopyValues(CopyFrom.item_attribute1, DataOnly);
            this.item_attribute2.CopyValues(CopyFrom.item_attribute2, DataOnly);
            this.item_attribute3.CopyValues(CopyFrom.item_attribute3, DataOnly);
            this.item_attribute4.CopyValues(CopyFrom.item_attribute4, DataOnly);
            this.item_attribute5.CopyValues(CopyFrom.item_attribute5, DataOnly);
            this.fixed_asset_attribute1.CopyValues(CopyFrom.fixed_asset_attribute1, DataOnly);
            this.fixed_asset_attribute2.CopyValues(CopyFrom.fixed_asset_attribute2, DataOnly);
            this.fixed_asset_attribute3.CopyValues(CopyFrom.fixed_asset_attribute3, DataOnly);
            this.fixed_asset_attribute4.CopyValues(CopyFrom.fixed_asset_attribute4, DataOnly);
            this.fixed_asset_attribute5.CopyValues(CopyFrom.fixed_asset_attribute5, DataOnly);
            this.item_master_attribute1.CopyValues(CopyFrom.item_master_attribute1, DataOnly);
            this.item_master_attribute2.CopyValues(CopyFrom.item_master_attribute2, DataOnly);
            this.item_master_attribute3.CopyValues(CopyFrom.item_master_attribute3, DataOnly);
            this.item_master_attribute4.CopyValues(CopyFrom.item_master_attribute4, DataOnly);
            this.item_master_attribute5.CopyValues(CopyFrom.item_master_attribute5, DataOnly);
            this.timesheet_attribute1.CopyValues(CopyFrom.timesheet_attribute1, DataOnly);
            this.timesheet_attribute2.CopyValues(CopyFrom.timesheet_attribute2, DataOnly);
            this.timesheet_attribute3.CopyValues(CopyFrom.timesheet_attribute3, DataOnly);
            this.timesheet_attribute4.CopyValues(CopyFrom.timesheet_attribute4, DataOnly);
            this.timesheet_attribute5.CopyValues(CopyFrom.timesheet_attribute5, DataOnly);
            this.sub_item_master_attribute1.CopyValues(CopyFrom.sub_item_master_attribute1, DataOnly);
            this.sub_item_master_attribute2.CopyValues(CopyFrom.sub_item_master_attribute2, DataOnly);
            this.sub_item_master_attribute3.CopyValues(CopyFrom.sub_item_master_attribute3, DataOnly);
            this.sub_item_master_attribute4.CopyValues(CopyFrom.sub_item_master_attribute4, DataOnly);
            this.sub_item_master_attribute5.CopyValues(CopyFrom.sub_item_master_attribute5, DataOnly);
            this.taxcode.CopyValues(CopyFrom.taxcode, DataOnly);
            this.company.CopyValues(CopyFrom.company, DataOnly);
            this.party_ledger.CopyValues(CopyFrom.party_ledger, DataOnly);
            this.item_type.CopyValues(CopyFrom.item_type, DataOnly);
            this.chkcmbMisc1.CopyValues(CopyFrom.chkcmbMisc1, DataOnly);
            this.salary_wages.CopyValues(CopyFrom.salary_wages, DataOnly);
            this.stock_location.CopyValues(CopyFrom.stock_location, DataOnly);
            this.document_status.CopyValues(CopyFrom.document_status, DataOnly);
            this.approval_status.CopyValues(CopyFrom.approval_status, DataOnly);
            this.gst_type.CopyValues(CopyFrom.gst_type, DataOnly);
            this.skip_zero.CopyValues(CopyFrom.skip_zero, DataOnly);
            this.chk_misc_1.CopyValues(CopyFrom.chk_misc_1, DataOnly);
            this.chk_misc_2.CopyValues(CopyFrom.chk_misc_2, DataOnly);
            // print_on_different_page is copied like any other item, even though GetFilterItem
            // cannot return it.
            this.print_on_different_page.CopyValues(CopyFrom.print_on_different_page, DataOnly);
            this.txt_misc_1.CopyValues(CopyFrom.txt_misc_1, DataOnly);
            this.cmb_misc_1.CopyValues(CopyFrom.cmb_misc_1, DataOnly);
            this.cmb_misc_2.CopyValues(CopyFrom.cmb_misc_2, DataOnly);
            this.contra_gl.CopyValues(CopyFrom.contra_gl, DataOnly);
            this.contra_party.CopyValues(CopyFrom.contra_party, DataOnly);
            this.abcrm_contact.CopyValues(CopyFrom.abcrm_contact, DataOnly);
            this.user.CopyValues(CopyFrom.user, DataOnly);
            this.due_date.CopyValues(CopyFrom.due_date, DataOnly);
            this.Pending.CopyValues(CopyFrom.Pending, DataOnly);
            this.ledger_group.CopyValues(CopyFrom.ledger_group, DataOnly);
            this.depreciation_rule.CopyValues(CopyFrom.depreciation_rule, DataOnly);
            this.valuation_method.CopyValues(CopyFrom.valuation_method, DataOnly);
            this.cb_ledger.CopyValues(CopyFrom.cb_ledger, DataOnly);
            this.currency.CopyValues(CopyFrom.currency, DataOnly);
            this.contra_cb_gl.CopyValues(CopyFrom.contra_cb_gl, DataOnly);
            this.tds_section.CopyValues(CopyFrom.tds_section, DataOnly);
            this.item_category.CopyValues(CopyFrom.item_category, DataOnly);
            this.txt_list_1.CopyValues(CopyFrom.txt_list_1, DataOnly);
            this.asset_no.CopyValues(CopyFrom.asset_no, DataOnly);
            this.employee.CopyValues(CopyFrom.employee, DataOnly);
            this.department.CopyValues(CopyFrom.department, DataOnly);
            this.designation.CopyValues(CopyFrom.designation, DataOnly);
            this.hsn_code.CopyValues(CopyFrom.hsn_code, DataOnly);
            this.month.CopyValues(CopyFrom.month, DataOnly);
            this.year.CopyValues(CopyFrom.year, DataOnly);
            // vtype is the last item copied. Any new item field must be added here as well;
            // otherwise copying a filter keeps the target's old value for that field.
            this.vtype.CopyValues(CopyFrom.vtype, DataOnly);
        }

        /// <summary>
        /// Maps a control type to the item field built with it. It returns the field's own object,
        /// not a copy, so changes made through the result change this filter. Every item field has
        /// a case except print_on_different_page, whose type None is not listed. None and any type
        /// without a case return null, so callers must check the result. On a deserialized filter
        /// the result can also be null if SetDefaultAndCleanData has not run.
        /// </summary>
        public AbIReportFilterItem GetFilterItem(AbReportControlType control_type)
        {
            // The cases follow no fixed order. Each matches one enum value and returns at once, so
            // reordering them changes nothing. A duplicate case label does not compile, which
            // keeps each control type to one field.
            switch (control_type)
            {
                // For example, GetFilterItem(AbReportControlType.Date_From) returns period_from,
                // the same object that SetDefaultPeriod updates.
                case AbReportControlType.Date_From:
                    return period_from;
                case AbReportControlType.Date_To:
                    return period_to;
                case AbReportControlType.Text_Ledger:
                    return ledger;
                case AbReportControlType.Text_SubLedger:
                    return sub_ledger;
                case AbReportControlType.Text_ItemGroup:
                    return item_group;
                case AbReportControlType.Text_Item:
                    return item;
                case AbReportControlType.Text_SubItem:
                    return sub_item;
                case AbReportControlType.Text_DocumentCategory:
                    return document_categories;
                case AbReportControlType.Text_LedgerAttribute1:
                    return ledger_attribute1;
                case AbReportControlType.Text_LedgerAttribute2:
                    return ledger_attribute2;
                case AbReportControlType.Text_LedgerAttribute3:
                    return ledger_attribute3;
                case AbReportControlType.Text_LedgerAttribute4:
                    return ledger_attribute4;
                case AbReportControlType.Text_LedgerAttribute5:
                    return ledger_attribute5;
                case AbReportControlType.Text_ItemAttribute1:
                    return item_attribute1;
                case AbReportControlType.Text_ItemAttribute2:
                    return item_attribute2;
                case AbReportControlType.Text_ItemAttribute3:
                    return item_attribute3;
                case AbReportControlType.Text_ItemAttribute4:
                    return item_attribute4;
                case AbReportControlType.Text_ItemAttribute5:
                    return item_attribute5;
                case AbReportControlType.Text_TimesheetAttribute1:
                    return timesheet_attribute1;
                case AbReportControlType.Text_TimesheetAttribute2:
                    return timesheet_attribute2;
                case AbReportControlType.Text_TimesheetAttribute3:
                    return timesheet_attribute3;
                case AbReportControlType.Text_TimesheetAttribute4:
                    return timesheet_attribute4;
                case AbReportControlType.Text_TimesheetAttribute5:
                    return timesheet_attribute5;
                case AbReportControlType.Text_FixedAssetAttribute1:
                    return fixed_asset_attribute1;
                case AbReportControlType.Text_FixedAssetAttribute2:
                    return fixed_asset_attribute2;
                case AbReportControlType.Text_FixedAssetAttribute3:
                    return fixed_asset_attribute3;
                case AbReportControlType.Text_FixedAssetAttribute4:
                    return fixed_asset_attribute4;
                case AbReportControlType.Text_FixedAssetAttribute5:
                    return fixed_asset_attribute5;
                case AbReportControlType.Text_ItemMasterAttribute1:
                    return item_master_attribute1;
                case AbReportControlType.Text_ItemMasterAttribute2:
                    return item_master_attribute2;
                case AbReportControlType.Text_ItemMasterAttribute3:
                    return item_master_attribute3;
                case AbReportControlType.Text_ItemMasterAttribute4:
                    return item_master_attribute4;
                case AbReportControlType.Text_ItemMasterAttribute5:
                    return item_master_attribute5;
                case AbReportControlType.Text_SubItemMasterAttribute1:
                    return sub_item_master_attribute1;
                case AbReportControlType.Text_SubItemMasterAttribute2:
                    return sub_item_master_attribute2;
                case AbReportControlType.Text_SubItemMasterAttribute3:
                    return sub_item_master_attribute3;
                case AbReportControlType.Text_SubItemMasterAttribute4:
                    return sub_item_master_attribute4;
                case AbReportControlType.Text_SubItemMasterAttribute5:
                    return sub_item_master_attribute5;
                case AbReportControlType.Text_Location:
                    return location;
                case AbReportControlType.Text_Counter:
                    return counter;
                case AbReportControlType.Text_Warehouse:
                    return warehouse;
                case AbReportControlType.Text_ToLocation:
                    return to_location;
                case AbReportControlType.Text_VoucherNo:
                    return voucher_no;
                case AbReportControlType.Text_ToWarehouse:
                    return to_warehouse;
                case AbReportControlType.Text_Party:
                    return party;
                case AbReportControlType.Text_SubParty:
                    return sub_party;
                case AbReportControlType.Text_Salesman:
                    return salesman;
                case AbReportControlType.Text_TransSalesman:
                    return trans_salesman;
                case AbReportControlType.Text_Agent:
                    return agent;
                case AbReportControlType.Text_TransAgent:
                    return trans_agent;
                case AbReportControlType.Text_Territory:
                    return territory;
                case AbReportControlType.Text_PartyCategory:
                    return party_category;
                case AbReportControlType.Text_Taxcode:
                    return taxcode;
                case AbReportControlType.Text_Company:
                    return company;
                // Text_PartyGL returns party_ledger, not party; Text_Party, a few cases above,
                // returns party.
                case AbReportControlType.Text_PartyGL:
                    return party_ledger;
                case AbReportControlType.CheckedCombo_ItemType:
                    return item_type;
                // CheckedCombo_Misc1 returns chkcmbMisc1. Combo_Misc1, Check_Misc1 and Text_Misc1
                // return cmb_misc_1, chk_misc_1 and txt_misc_1, so the prefix, not the number,
                // picks the field.
                case AbReportControlType.CheckedCombo_Misc1:
                    return chkcmbMisc1;
                case AbReportControlType.CheckedCombo_DocumentStatus:
                    return document_status;
                case AbReportControlType.CheckedCombo_ApprovalStatus:
                    return approval_status;
                case AbReportControlType.CheckedCombo_GSTType:
                    return gst_type;
                case AbReportControlType.Check_SkipZero:
                    return skip_zero;
                case AbReportControlType.Check_Misc1:
                    return chk_misc_1;
                case AbReportControlType.Check_Misc2:
                    return chk_misc_2;
                case AbReportControlType.Text_ContraGL:
                    return contra_gl;
                case AbReportControlType.Combo_Misc1:
                    return cmb_misc_1;
                case AbReportControlType.Combo_Misc2:
                    return cmb_misc_2;
                case AbReportControlType.Text_ContraParty:
                    return contra_party;
                case AbReportControlType.Text_ABCRM_Contact:
                    return abcrm_contact;
                case AbReportControlType.Text_User:
                    return user;
                case AbReportControlType.Date_DueDate:
                    return due_date;
                // Combo_Pending returns the capitalised Pending field. Any rename of that field
                // must be made here too.
                case AbReportControlType.Combo_Pending:
                    return Pending;
                case AbReportControlType.Text_LedgerGroup:
                    return ledger_group;
                case AbReportControlType.Combo_DepreciationRule:
                    return depreciation_rule;
                case AbReportControlType.Combo_ValuationMethod:
                    return valuation_method;
                case AbReportControlType.Combo_StockLocation:
                    return stock_location;
                case AbReportControlType.Text_CBLedger:
                    return cb_ledger;
                case AbReportControlType.Text_Currency:
                    return currency;
                case AbReportControlType.Text_ContraCBLedger:
                    return contra_cb_gl;
                case AbReportControlType.Text_TDSSection:
                    return tds_section;
                case AbReportControlType.Text_ItemCategory:
                    return item_category;
                case AbReportControlType.Text_AssetNo:
                    return asset_no;
                case AbReportControlType.Text_Project:
                    return project;
                case AbReportControlType.Text_WorkOrder:
                    return work_order;
                case AbReportControlType.Text_Site:
                    return site;
                case AbReportControlType.Text_Employee:
                    return employee;
                case AbReportControlType.Text_Department:
                    return department;
                case AbReportControlType.Text_Designation:
                    return designation;
                case AbReportControlType.Text_HSNCode:
                    return hsn_code;
                case AbReportControlType.Combo_Month:
                    return month;
                case AbReportControlType.Combo_Year:
                    return year;
                // Text_GSTIN and Combo_VType come near the end of the switch, even though the
                // constructor creates gstin early and vtype last. Their position in the switch has
                // no effect.
                case AbReportControlType.Text_GSTIN:
                    return gstin;
                case AbReportControlType.Combo_VType:
                    return vtype;
                case AbReportControlType.CheckedCombo_SalaryWages:
                    return salary_wages;
                case AbReportControlType.Text_Misc1:
                    return txt_misc_1;
                case AbReportControlType.Text_List1:
                    return txt_list_1;
            }
            // Reached for None and for any control type without a case above, such as a value
            // added to AbReportControlType but not mapped here. For example,
            // GetFilterItem(AbReportControlType.None) returns null, not print_on_different_page.
            return null;
        }
    }
}
