/*
 * Lists the filter controls a report can request, grouped by prefix into date pickers, text
 * lookups, checked combos, check boxes and combos, with None first. Values are implicit, so each
 * member's number is its position counting None as 0: Date_From is 1, Text_LedgerAttribute1 is 4,
 * Text_Site is 77 and Combo_VType is 95. Inserting or reordering a member renumbers every member
 * after it, which changes any value persisted or compared as an integer.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbReportControlType
    {
        None,
        #region Date
        Date_From,
        Date_To,
        Date_DueDate,
        #endregion

        #region Text
        /// <summary>
        /// The text group starts at 4, right after the three date members; the ledger, item, item
        /// master, sub-item master, timesheet and fixed asset attributes each come as a run of five
        /// numbered 1 to 5.
        /// </summary>
        Text_LedgerAttribute1, 
        Text_LedgerAttribute2, 
        Text_LedgerAttribute3, 
        Text_LedgerAttribute4, 
        Text_LedgerAttribute5, 
        Text_LedgerGroup,
        Text_Ledger,
        Text_SubLedger,

        Text_ItemGroup,
        Text_ItemAttribute1, 
        Text_ItemAttribute2, 
        Text_ItemAttribute3, 
        Text_ItemAttribute4, 
        Text_ItemAttribute5,
        Text_ItemMasterAttribute1, 
        Text_ItemMasterAttribute2, 
        Text_ItemMasterAttribute3, 
        Text_ItemMasterAttribute4, 
        Text_ItemMasterAttribute5, 
        Text_ItemCategory,
        Text_Item,
        Text_SubItemMasterAttribute1, 
        Text_SubItemMasterAttribute2, 
        Text_SubItemMasterAttribute3, 
        Text_SubItemMasterAttribute4, 
        Text_SubItemMasterAttribute5,
        Text_SubItem,
        Text_DocumentCategory,

        Text_TimesheetAttribute1, 
        Text_TimesheetAttribute2, 
        Text_TimesheetAttribute3, 
        Text_TimesheetAttribute4, 
        Text_TimesheetAttribute5,

        Text_FixedAssetAttribute1, 
        Text_FixedAssetAttribute2, 
        Text_FixedAssetAttribute3, 
        Text_FixedAssetAttribute4, 
        Text_FixedAssetAttribute5,

        Text_Location,
        Text_VoucherNo,
        Text_Counter,
        Text_Warehouse,
        Text_ToLocation,
        Text_ToWarehouse,
        Text_PartyCategory,
        Text_PartyGL,
        Text_Party,
        Text_SubParty,
        Text_Salesman,
        Text_TransSalesman,
        Text_Agent,
        Text_TransAgent,
        Text_Territory,
        Text_Taxcode,
        Text_Company,
        Text_ContraGL, 
        Text_ContraParty,
        Text_ABCRM_Contact,
        Text_User,
        Text_CBLedger,
        Text_Currency,
        Text_ContraCBLedger,
        Text_TDSSection,
        Text_AssetNo,

        Text_Employee,
        Text_Department,
        Text_Designation,
        Text_HSNCode,
        Text_GSTIN,

        Text_Misc1,
        Text_List1,

        Text_Project,
        Text_WorkOrder,
        Text_Site,
        #endregion

        #region CheckedCombo
        /// <summary>
        /// The checked-combo group runs from 78 to 83, check boxes from 84 to 86 and plain combos
        /// from 87 to 95.
        /// </summary>
        CheckedCombo_ItemType,
        CheckedCombo_Misc1,
        CheckedCombo_DocumentStatus,
        CheckedCombo_ApprovalStatus,
        CheckedCombo_GSTType,
        CheckedCombo_SalaryWages,
        #endregion

        #region Check
        Check_SkipZero,
        Check_Misc1,
        Check_Misc2,
        #endregion

        #region Combo
        Combo_Misc1,
        Combo_Misc2,
        Combo_Pending,

        Combo_DepreciationRule,
        Combo_ValuationMethod,

        Combo_StockLocation,

        Combo_Month,
        Combo_Year,

        Combo_VType,
        #endregion

    }
}
