/*
 * Translates a menu entry of type AbMenuMaster into the list of AbMasterListType filter values
 * that belong to it, using one static switch in the partial class ABConvertBusiness. Each call
 * builds and returns a new List, so a caller can add to or remove from the result without
 * affecting later calls. Every path returns a list with at least one element. Menu entries with no
 * filter of their own come back as a one-element list holding AbMasterListType.None rather than
 * null or an empty list. No state is kept between calls, and the calls need no particular order.
 */
using System.Collections.Generic;

namespace FenviBex
{
    public partial class ABConvertBusiness
    {
        /// <summary>
        /// The result is never null and never empty. One-to-one entries wrap a single value,
        /// grouped entries list several, and every other entry gets a list holding only None. A
        /// first element equal to None comes only from the None branches, so result[0] ==
        /// AbMasterListType.None tells a caller that the entry has no filter. Within each list, the
        /// elements keep the order in which they are written in that case, so any caller that reads
        /// by position depends on that order.
        /// </summary>
        public static List<AbMasterListType> ToFilterType(AbMenuMaster menuType)
        {
            // The switch has a default branch, so adding a value to AbMenuMaster without adding a
            // case here raises no compiler error. The new value quietly resolves to { None } until
            // a case is written for it.
            switch (menuType)
            {
                // The simplest shape is one menu entry to one filter value. Most cases below
                // follow this shape and differ only in the value they wrap.
                case AbMenuMaster.Mst_GSTClassification: return new List<AbMasterListType> { AbMasterListType.fltGSTClassification };
                // Item category returns both the plain filter and the with-image filter. A lookup
                // of either kind can then be traced back to this one menu entry.
                case AbMenuMaster.Mst_ItemCategory: return new List<AbMasterListType> { AbMasterListType.fltItemCategory, AbMasterListType.fltItemCategoryWithImage };
                // Attribute menus expand to five numbered slots in ascending order. For example,
                // result[0] is fltItemAttribute1 and result[4] is fltItemAttribute5, so index i
                // maps to attribute number i + 1.
                case AbMenuMaster.Mst_ItemAttributes: return new List<AbMasterListType> { AbMasterListType.fltItemAttribute1, AbMasterListType.fltItemAttribute2, AbMasterListType.fltItemAttribute3, AbMasterListType.fltItemAttribute4, AbMasterListType.fltItemAttribute5 };
                // The customer side maps to the _Sales filter and the supplier side on the next
                // line maps to _Purchase. The menu names and filter names differ here, so matching
                // by name alone would pair them wrongly.
                case AbMenuMaster.Mst_PartyCategory_Customer: return new List<AbMasterListType> { AbMasterListType.fltPartyCategory_Sales };
                case AbMenuMaster.Mst_PartyCategory_Supplier: return new List<AbMasterListType> { AbMasterListType.fltPartyCategory_Purchase };
                case AbMenuMaster.Mst_PriceCategory_Sales: return new List<AbMasterListType> { AbMasterListType.fltPriceCategory_Sales };
                case AbMenuMaster.Mst_PriceCategory_Purchase: return new List<AbMasterListType> { AbMasterListType.fltPriceCategory_Purchase };
                // Ledger attributes use the same five-slot pattern as item attributes, with index
                // i mapping to slot number i + 1.
                case AbMenuMaster.Mst_LedgerAttributes: return new List<AbMasterListType> { AbMasterListType.fltLedgerAttribute1, AbMasterListType.fltLedgerAttribute2, AbMasterListType.fltLedgerAttribute3, AbMasterListType.fltLedgerAttribute4, AbMasterListType.fltLedgerAttribute5 };
                case AbMenuMaster.Mst_DocumentCategory_Sales: return new List<AbMasterListType> { AbMasterListType.fltDocumentCategorySales };
                case AbMenuMaster.Mst_DocumentCategory_Purchase: return new List<AbMasterListType> { AbMasterListType.fltDocumentCategoryPurchase };
                // Unit of measurement covers two filters: the item unit list and the UQC list.
                case AbMenuMaster.Mst_UnitOfMeasurement: return new List<AbMasterListType> { AbMasterListType.fltItemUnit, AbMasterListType.fltItemUQC };
                // Brand returns three variants: the default list, the all-records list and the
                // with-image list.
                case AbMenuMaster.Mst_Brand: return new List<AbMasterListType> { AbMasterListType.fltBrand, AbMasterListType.fltBrandAll, AbMasterListType.fltBrandWithImage };
                case AbMenuMaster.Mst_PortMaster: return new List<AbMasterListType> { AbMasterListType.fltPort };
                case AbMenuMaster.Mst_PickPack: return new List<AbMasterListType> { AbMasterListType.fltPickPack };
                case AbMenuMaster.Mst_Territory: return new List<AbMasterListType> { AbMasterListType.fltTerritory, AbMasterListType.fltTerritoryAll };
                case AbMenuMaster.Mst_PaymentTerms: return new List<AbMasterListType> { AbMasterListType.fltPaymentTerms };
                case AbMenuMaster.Mst_PaymentStage: return new List<AbMasterListType> { AbMasterListType.fltPaymentStage };
                case AbMenuMaster.Mst_ProgressMilestonePayment: return new List<AbMasterListType> { AbMasterListType.fltProgressMilestonePayment };
                case AbMenuMaster.Mst_Transporter: return new List<AbMasterListType> { AbMasterListType.fltTransporter };
                case AbMenuMaster.Mst_City: return new List<AbMasterListType> { AbMasterListType.fltCity };
                case AbMenuMaster.Mst_ExpenseHead: return new List<AbMasterListType> { AbMasterListType.fltExpenseHeadMaster };
                case AbMenuMaster.Mst_Investment: return new List<AbMasterListType> { AbMasterListType.fltInvestment };
                case AbMenuMaster.Mst_ABCRM_Contact: return new List<AbMasterListType> { AbMasterListType.fltABCRM_Contact, AbMasterListType.fltABCRM_Contact_InternalTeam };
                case AbMenuMaster.Mst_SalesExecutive: return new List<AbMasterListType> { AbMasterListType.fltSalesExecutive };
                case AbMenuMaster.Mst_Agent_Broker: return new List<AbMasterListType> { AbMasterListType.fltAgent };
                case AbMenuMaster.Mst_JobcardServiceItem: return new List<AbMasterListType> { AbMasterListType.fltJobcardServiceItem };
                // COA groups expand to the general ledger-group filter plus its balance-sheet and
                // profit-and-loss subsets.
                case AbMenuMaster.Mst_COAGroups: return new List<AbMasterListType> { AbMasterListType.fltLedgerGroup, AbMasterListType.fltLedgerGroupBalanceSheet, AbMasterListType.fltLedgerGroupProfitLoss };
                // Mst_DiscardCountry maps to fltAllCounty and fltGCCCountry. These are the
                // spellings to use when searching for either value elsewhere.
                case AbMenuMaster.Mst_DiscardCountry: return new List<AbMasterListType> { AbMasterListType.fltAllCounty, AbMasterListType.fltGCCCountry };
                case AbMenuMaster.Mst_Currency: return new List<AbMasterListType> { AbMasterListType.fltApplicableCurrency, AbMasterListType.fltAllCurrency };
                case AbMenuMaster.Mst_State: return new List<AbMasterListType> { AbMasterListType.fltState };
                case AbMenuMaster.Mst_TDSSection: return new List<AbMasterListType> { AbMasterListType.fltTDSSection };
                case AbMenuMaster.Mst_ItemGroup: return new List<AbMasterListType> { AbMasterListType.fltItemGroup, AbMasterListType.fltItemGroupWithImage, AbMasterListType.fltItemGroupWithItem };
                case AbMenuMaster.Mst_Warehouse: return new List<AbMasterListType> { AbMasterListType.fltWarehouse, AbMasterListType.fltWarehouseFinish, AbMasterListType.fltWarehouseRM };
                case AbMenuMaster.Mst_DispatchFrom: return new List<AbMasterListType> { AbMasterListType.fltDispatchFrom };
                case AbMenuMaster.Mst_SalesTargetTemplate: return new List<AbMasterListType> { AbMasterListType.fltTargetTemplate };
                case AbMenuMaster.Mst_PurchaseSchemeTemplate: return new List<AbMasterListType> { AbMasterListType.fltSchemeTemplate };
                case AbMenuMaster.Mst_ShippingAddress: return new List<AbMasterListType> { AbMasterListType.fltShippingAddress };
                case AbMenuMaster.Mst_ShippingAddressPOS: return new List<AbMasterListType> { AbMasterListType.fltShippingAddressPOS };
                case AbMenuMaster.Mst_Locations: return new List<AbMasterListType> { AbMasterListType.fltLocation, AbMasterListType.fltLocationAll, AbMasterListType.fltLocationForEnterprise };
                case AbMenuMaster.Mst_WABACampaign: return new List<AbMasterListType> { AbMasterListType.fltWabaCampaign };
                // The four authorization menus do not pair with filters of matching names.
                // RangeLevelMatrix gives AuthorizationWorkflow, LevelUserGroupMatrix gives
                // AuthorizationLevelMatrix, Scope gives AuthorizationCriteria and UserScopeMatrix
                // gives AuthorizationUserGroup. Any change here should follow these lines, not the
                // names.
                case AbMenuMaster.Mst_AuthRangeLevelMatrix: return new List<AbMasterListType> { AbMasterListType.fltAuthorizationWorkflow };
                case AbMenuMaster.Mst_AuthLevelUserGroupMatrix: return new List<AbMasterListType> { AbMasterListType.fltAuthorizationLevelMatrix };
                case AbMenuMaster.Mst_AuthorizationScope: return new List<AbMasterListType> { AbMasterListType.fltAuthorizationCriteria };
                case AbMenuMaster.Mst_AuthUserScopeMatrix: return new List<AbMasterListType> { AbMasterListType.fltAuthorizationUserGroup };
                // Users returns the ordinary user filter and the enterprise-level user filter
                // together.
                case AbMenuMaster.Mst_Users: return new List<AbMasterListType> { AbMasterListType.fltUser, AbMasterListType.fltUserEnterpriseLevel };
                case AbMenuMaster.Mst_UserRole: return new List<AbMasterListType> { AbMasterListType.fltUserRole };
                case AbMenuMaster.Mst_BankRef: return new List<AbMasterListType> { AbMasterListType.fltBankRef };
                case AbMenuMaster.Mst_DocumentCategory_Finance: return new List<AbMasterListType> { AbMasterListType.fltDocumentCategoryFinance };
                case AbMenuMaster.Mst_EmployeeLeaveMaster: return new List<AbMasterListType> { AbMasterListType.fltLeaveMaster };
                case AbMenuMaster.Mst_TaxCodeMaster: return new List<AbMasterListType> { AbMasterListType.fltTaxCode };
                case AbMenuMaster.Mst_MappingCodeMaster: return new List<AbMasterListType> { AbMasterListType.fltMappingCode };
                case AbMenuMaster.Mst_Prefix: return new List<AbMasterListType> { AbMasterListType.fltPrefix };
                case AbMenuMaster.Mst_DocumentCategory_Inventory: return new List<AbMasterListType> { AbMasterListType.fltDocumentCategoryInventory };
                case AbMenuMaster.Mst_POSCounterMaster: return new List<AbMasterListType> { AbMasterListType.fltPOSCounter };
                case AbMenuMaster.Mst_LoyaltyCardMaster: return new List<AbMasterListType> { AbMasterListType.fltLoyaltyCard };
                case AbMenuMaster.Mst_SkillSet: return new List<AbMasterListType> { AbMasterListType.fltSkillSetMaster };
                case AbMenuMaster.Mst_EmployeeDesignation: return new List<AbMasterListType> { AbMasterListType.fltEmployeeDesignation };
                case AbMenuMaster.Mst_EmployeeDepartment: return new List<AbMasterListType> { AbMasterListType.fltEmployeeDepartment };
                case AbMenuMaster.Mst_EmployeeCategory: return new List<AbMasterListType> { AbMasterListType.fltEmployeeCategory };
                case AbMenuMaster.Mst_AssetGroup: return new List<AbMasterListType> { AbMasterListType.fltAssetItemGroup };
                case AbMenuMaster.Mst_AssetItem: return new List<AbMasterListType> { AbMasterListType.fltAssetItemMaster };
                case AbMenuMaster.Mst_ProductionFloor: return new List<AbMasterListType> { AbMasterListType.fltProductionFloor };
                case AbMenuMaster.Mst_SubCustomer: return new List<AbMasterListType> { AbMasterListType.fltSubCustomer };
                case AbMenuMaster.Mst_SubVendor: return new List<AbMasterListType> { AbMasterListType.fltSubVendor };
                case AbMenuMaster.Mst_SubLedger: return new List<AbMasterListType> { AbMasterListType.fltSubLedger };
                case AbMenuMaster.Mst_EmployeeShift: return new List<AbMasterListType> { AbMasterListType.fltEmployeeShift };
                case AbMenuMaster.Mst_EmployeeLateInRule: return new List<AbMasterListType> { AbMasterListType.fltEmployeeLateInRule };
                case AbMenuMaster.Mst_EmployeeEarlyOutRule: return new List<AbMasterListType> { AbMasterListType.fltEmployeeEarlyOutRule };
                case AbMenuMaster.Mst_WorkProject: return new List<AbMasterListType> { AbMasterListType.fltWorkProject };
                // Work project stage also carries fltMilestone, so milestone lookups relate to the
                // stage menu.
                case AbMenuMaster.Mst_WorkProjectStage: return new List<AbMasterListType> { AbMasterListType.fltWorkProjectStage, AbMasterListType.fltMilestone };
                case AbMenuMaster.Mst_WorkActivity: return new List<AbMasterListType> { AbMasterListType.fltWorkActivity };
                case AbMenuMaster.Mst_ProjectRevenueCategory: return new List<AbMasterListType> { AbMasterListType.fltProjectRevenueCategory };
                case AbMenuMaster.Mst_WorkSite: return new List<AbMasterListType> { AbMasterListType.fltWorkSite };
                // fltItemSpecificationType is also returned for Mst_ItemSpecification further
                // down. A reverse lookup from this filter value therefore finds two menu entries.
                case AbMenuMaster.Mst_ItemSpecificationType: return new List<AbMasterListType> { AbMasterListType.fltItemSpecificationType };
                case AbMenuMaster.Mst_ItemSpecificationTemplate: return new List<AbMasterListType> { AbMasterListType.fltItemSpecificationTemplate };
                case AbMenuMaster.Mst_ItemSpecificationValues: return new List<AbMasterListType> { AbMasterListType.fltItemSpecificationValues };
                case AbMenuMaster.Mst_FreeItemTemplate: return new List<AbMasterListType> { AbMasterListType.fltFreeItemTemplate };
                case AbMenuMaster.Mst_SuggestedItemTemplate: return new List<AbMasterListType> { AbMasterListType.fltSuggestedItemTemplate };
                case AbMenuMaster.Mst_ItemSpecificationGroup: return new List<AbMasterListType> { AbMasterListType.fltItemSpecificationGroup };
                case AbMenuMaster.Mst_ComplaintCategory: return new List<AbMasterListType> { AbMasterListType.fltComplaintCategory };
                case AbMenuMaster.Mst_ProspectCategory: return new List<AbMasterListType> { AbMasterListType.fltProspectCategory };
                case AbMenuMaster.Mst_ComplaintMaster: return new List<AbMasterListType> { AbMasterListType.fltComplaintMaster };
                // Mst_ItemSpecification shares its only value with Mst_ItemSpecificationType
                // above. Changing one of the two cases does not change the other.
                case AbMenuMaster.Mst_ItemSpecification: return new List<AbMasterListType> { AbMasterListType.fltItemSpecificationType };
                case AbMenuMaster.Mst_SimilarItemTemplate: return new List<AbMasterListType> { AbMasterListType.fltSimilarItemTemplate };
                case AbMenuMaster.Mst_ItemSetTemplate: return new List<AbMasterListType> { AbMasterListType.fltItemSetTemplate };
                case AbMenuMaster.Mst_ABCRM_ProspectCustomer: return new List<AbMasterListType> { AbMasterListType.fltABCRM_ProspectCustomer };
                // This line and the next three lines repeat the five-slot attribute pattern for
                // fixed assets, item master, timesheet and sub-item master. Each list runs from
                // Attribute1 to Attribute5 in order.
                case AbMenuMaster.Mst_FixedAssetAttributes: return new List<AbMasterListType> { AbMasterListType.fltFixedAssetAttribute1, AbMasterListType.fltFixedAssetAttribute2, AbMasterListType.fltFixedAssetAttribute3, AbMasterListType.fltFixedAssetAttribute4, AbMasterListType.fltFixedAssetAttribute5 };
                case AbMenuMaster.Mst_ItemMasterAttributes: return new List<AbMasterListType> { AbMasterListType.fltItemMasterAttribute1, AbMasterListType.fltItemMasterAttribute2, AbMasterListType.fltItemMasterAttribute3, AbMasterListType.fltItemMasterAttribute4, AbMasterListType.fltItemMasterAttribute5 };
                case AbMenuMaster.Mst_TimesheetAttributes: return new List<AbMasterListType> { AbMasterListType.fltTimesheetAttribute1, AbMasterListType.fltTimesheetAttribute2, AbMasterListType.fltTimesheetAttribute3, AbMasterListType.fltTimesheetAttribute4, AbMasterListType.fltTimesheetAttribute5 };
                case AbMenuMaster.Mst_SubItemMasterAttributes: return new List<AbMasterListType> { AbMasterListType.fltSubItemMasterAttribute1, AbMasterListType.fltSubItemMasterAttribute2, AbMasterListType.fltSubItemMasterAttribute3, AbMasterListType.fltSubItemMasterAttribute4, AbMasterListType.fltSubItemMasterAttribute5 };

                // Customer returns the default, all-records and enterprise-wide customer filters.
                // Vendor, on the next line, has only the default and enterprise-wide filters, with
                // no all-records variant.
                case AbMenuMaster.Mst_Customer: return new List<AbMasterListType> { AbMasterListType.fltCustomer, AbMasterListType.fltCustomerAll, AbMasterListType.fltCustomerForEnterprise };
                case AbMenuMaster.Mst_Vendor: return new List<AbMasterListType> { AbMasterListType.fltVendor, AbMasterListType.fltVendorForEnterprise };
                // Item master has the widest mapping, with eleven item filters. They cover finish
                // and non-finish items, image, barcode, balance, sub-item, service, CVSS and
                // without-BOM-type variants. They are listed in the order written, not sorted by
                // name.
                case AbMenuMaster.Mst_ItemMaster: return new List<AbMasterListType> { AbMasterListType.fltItemAll, AbMasterListType.fltFinishItemWithImage, AbMasterListType.fltItemAllWithImage, AbMasterListType.fltItemFinish, AbMasterListType.fltItemForBarcode, AbMasterListType.fltItemNonFinish, AbMasterListType.fltItemWithBalance, AbMasterListType.fltItemWithSubItem, AbMasterListType.fltServiceItem, AbMasterListType.fltItemForCVSS, AbMasterListType.fltItemWithoutBOMType };
                // Ledger lists its filters by account kind, including AP, AR, bank, cash, fixed
                // asset, expense, income and loan. It also lists negated groupings such as
                // NotCashBank and NotExpenseIncome, and the without-sub-ledger view.
                case AbMenuMaster.Mst_Ledger: return new List<AbMasterListType> { AbMasterListType.fltLedger, AbMasterListType.fltLedgerAP, AbMasterListType.fltLedgerAR, AbMasterListType.fltLedgerARAP, AbMasterListType.fltLedgerBank, AbMasterListType.fltLedgerBankOnlinePayment, AbMasterListType.fltLedgerCash, AbMasterListType.fltLedgerFixAsset, AbMasterListType.fltLedgerCashBank, AbMasterListType.fltLedgerExpense, AbMasterListType.fltLedgerIncome, AbMasterListType.fltLedgerIncome, AbMasterListType.fltLedgerLoan, AbMasterListType.fltLedgerNotCashBank, AbMasterListType.fltLedgerNotExpenseIncome, AbMasterListType.fltLedgerWithoutSubLedger };
                // Employee master returns the default employee filter and the all-employees
                // filter.
                case AbMenuMaster.Mst_EmployeeMaster: return new List<AbMasterListType> { AbMasterListType.fltEmployee, AbMasterListType.fltEmployeeAll };
                case AbMenuMaster.Mst_POSCustomerMaster: return new List<AbMasterListType> { AbMasterListType.fltPOSCustomer };
                case AbMenuMaster.Mst_TenderTypeMaster: return new List<AbMasterListType> { AbMasterListType.fltTenderType };
                case AbMenuMaster.Mst_SubItem: return new List<AbMasterListType> { AbMasterListType.fltSubItem };
                case AbMenuMaster.Mst_BillOfMaterial: return new List<AbMasterListType> { AbMasterListType.fltBillOfMaterial };
                // The sales and purchase price lists map to fltSales_Price and fltPurchase_Price.
                // These spellings include underscores, unlike most of the other filter names.
                case AbMenuMaster.Mst_PriceList_Sales: return new List<AbMasterListType> { AbMasterListType.fltSales_Price };
                case AbMenuMaster.Mst_PriceList_Purchase: return new List<AbMasterListType> { AbMasterListType.fltPurchase_Price };
                // These stacked labels fall through to one shared return. Et_UpdateLogistic is the
                // only label in this group without the Mst_ prefix. Their result equals the
                // default branch, so the listing only marks them as known entries without a
                // filter. Removing a label here changes no behaviour, because the value would then
                // fall to default.
                case AbMenuMaster.Et_UpdateLogistic:
                case AbMenuMaster.Mst_Holidays:
                case AbMenuMaster.Mst_Miscellaneous:
                case AbMenuMaster.Mst_POSCouponMaster:
                case AbMenuMaster.Mst_MPOfferForTheDay:
                case AbMenuMaster.Mst_RosterwiseHolidays:
                case AbMenuMaster.Mst_Promotions:
                case AbMenuMaster.Mst_ManageProduct:
                case AbMenuMaster.Mst_JobworkInwardRate:
                case AbMenuMaster.Mst_JobworkOutwardRate:
                    // This builds a new one-element list on each call, so callers that change the
                    // returned list do not affect any other call.
                    return new List<AbMasterListType> { AbMasterListType.None }; //for unassigned forms
                // Any AbMenuMaster value not named above, including values added later, resolves
                // here to a one-element list holding None.
                default: return new List<AbMasterListType> { AbMasterListType.None };
            }
        }
    }
}
