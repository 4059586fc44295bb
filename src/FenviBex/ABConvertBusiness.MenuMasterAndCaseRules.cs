/*
 * Translates a master-list filter value into the menu master entry that owns it, and answers
 * yes/no questions about a menu master entry. ToMenuMaster folds many filter variants, such as the
 * all, finish and with-image item filters, into one menu master, and returns None for the filter
 * None, for fltSelfList and for any value it does not list. IsNilTaxRateCase builds on
 * IsCustomerCase and IsSupplierCase, which call ToModuleType and the jobwork inward and outward
 * checks. A change to any of those predicates therefore changes which documents can take a nil tax
 * rate. All members are static and keep no state, so they can be called in any order.
 */
namespace FenviBex
{
    public partial class ABConvertBusiness
    {
        /// <summary>
        /// Many-to-one lookup from a list filter to the menu master whose screen or rights cover
        /// it. It never throws: a value with no case falls to the default and gives None, so
        /// callers cannot tell an unlisted filter from one explicitly mapped to None. Example:
        /// fltItemWithBalance takes the item-master fall-through group and returns Mst_ItemMaster,
        /// the same result as fltItemAll.
        /// </summary>
        public static AbMenuMaster ToMenuMaster(AbMasterListType MasterListType)
        {
            switch (MasterListType)
            {

                // Gives the same result as the default branch; it is listed so None maps to None
                // on purpose.
                case AbMasterListType.None:
                    return AbMenuMaster.None;

                // Employee shift and attendance-rule filters each map one-to-one to a master of
                // the same kind.
                case AbMasterListType.fltEmployeeShift:
                    return AbMenuMaster.Mst_EmployeeShift;
                case AbMasterListType.fltEmployeeLateInRule:
                    return AbMenuMaster.Mst_EmployeeLateInRule;
                case AbMasterListType.fltEmployeeEarlyOutRule:
                    return AbMenuMaster.Mst_EmployeeEarlyOutRule;

                // The twelve menu masters returned from here down to the lead closure reason case
                // are exactly the twelve that IsCommonMasterCase accepts. A new one-to-one master
                // added in this run may need to be added there too.
                case AbMasterListType.fltABCRM_LeadStage:
                    return AbMenuMaster.Mst_ABCRM_LeadStage;
                case AbMasterListType.fltProspectCategory:
                    return AbMenuMaster.Mst_ProspectCategory;
                case AbMasterListType.fltABCRM_TaskType:
                    return AbMenuMaster.Mst_ABCRM_TaskType;
                case AbMasterListType.fltABCRM_CustomerCareCategory:
                    // The filter names drop the word Ticket that the targets carry; the pairing is
                    // by case, not by name, so each side must be checked on its own.
                    return AbMenuMaster.Mst_ABCRM_CustomerCareTicketCategory;
                case AbMasterListType.fltABCRM_CustomerCareSubCategory:
                    return AbMenuMaster.Mst_ABCRM_CustomerCareTicketSubCategory;
                case AbMasterListType.fltRouteMap:
                    return AbMenuMaster.Mst_RouteMap;
                case AbMasterListType.fltManufacturer:
                    return AbMenuMaster.Mst_Manufacturer;
                case AbMasterListType.fltRCNBoiler:
                    return AbMenuMaster.Mst_RCNBoiler;
                case AbMasterListType.fltWorkSiteType:
                    return AbMenuMaster.Mst_WorkSiteType;
                case AbMasterListType.fltABCRM_CustomerCareTicketStatus:
                    return AbMenuMaster.Mst_ABCRM_CustomerCareTicketStatus;
                case AbMasterListType.fltABCRM_LeadSource:
                    return AbMenuMaster.Mst_ABCRM_LeadSource;
                case AbMasterListType.fltABCRM_LeadClosureReason:
                    return AbMenuMaster.Mst_ABCRM_LeadClosureReason;

                // Item Master

                case AbMasterListType.fltItemAll:
                case AbMasterListType.fltItemFinish:
                case AbMasterListType.fltItemNonFinish:
                case AbMasterListType.fltItemWithSubItem:
                case AbMasterListType.fltItemWithBalance:
                case AbMasterListType.fltItemAllWithImage:
                case AbMasterListType.fltServiceItem:
                case AbMasterListType.fltItemForBarcode:
                case AbMasterListType.fltFinishItemWithImage:
                case AbMasterListType.fltItemForCVSS:
                case AbMasterListType.fltItemWithoutBOMType:

                    // All eleven item filter variants above share this single target, so a new
                    // item filter needs a case line in this group or it falls to the default and
                    // returns None.
                    return AbMenuMaster.Mst_ItemMaster;

                case AbMasterListType.fltBillOfMaterial:
                    return AbMenuMaster.Mst_BillOfMaterial;

                // Asset items have their own master and are kept apart from Mst_ItemMaster, even
                // though both are item lists.
                case AbMasterListType.fltAssetItemMaster:
                    return AbMenuMaster.Mst_AssetItem;

                // Plain, with-item and with-image group filters all resolve to the one item group
                // master.
                case AbMasterListType.fltItemGroup:
                case AbMasterListType.fltItemGroupWithItem:
                case AbMasterListType.fltItemGroupWithImage:
                    return AbMenuMaster.Mst_ItemGroup;

                case AbMasterListType.fltSubItem:
                    return AbMenuMaster.Mst_SubItem;

                case AbMasterListType.fltAssetItemGroup:
                    return AbMenuMaster.Mst_AssetGroup;

                // Both the unit filter and the UQC filter go to the unit of measurement master.
                case AbMasterListType.fltItemUnit:
                case AbMasterListType.fltItemUQC:
                    return AbMenuMaster.Mst_UnitOfMeasurement;

                case AbMasterListType.fltPrefix:
                    return AbMenuMaster.Mst_Prefix;

                // Every brand filter variant collapses to Mst_Brand.
                case AbMasterListType.fltBrand:
                case AbMasterListType.fltBrandAll:
                case AbMasterListType.fltBrandWithImage:
                    return AbMenuMaster.Mst_Brand;

                case AbMasterListType.fltPort:
                    return AbMenuMaster.Mst_PortMaster;

                case AbMasterListType.fltPickPack:
                    return AbMenuMaster.Mst_PickPack;

                // Account Master

                case AbMasterListType.fltLedger:
                case AbMasterListType.fltLedgerCashBank:
                case AbMasterListType.fltLedgerAR:
                case AbMasterListType.fltLedgerAP:
                case AbMasterListType.fltLedgerARAP:
                case AbMasterListType.fltLedgerNotCashBank:
                case AbMasterListType.fltLedgerWithoutSubLedger:
                case AbMasterListType.fltSubLedger:
                case AbMasterListType.fltLedgerExpense:
                case AbMasterListType.fltLedgerBank:
                case AbMasterListType.fltLedgerCash:
                case AbMasterListType.fltLedgerFixAsset:
                case AbMasterListType.fltLedgerBankOnlinePayment:
                    // All thirteen ledger filters above, including fltSubLedger and the cash,
                    // bank, AR and AP subsets, resolve to the one ledger master.
                    return AbMenuMaster.Mst_Ledger;

                // Both country filters map to Mst_DiscardCountry as named, not to a master called
                // country.
                case AbMasterListType.fltAllCounty:
                case AbMasterListType.fltGCCCountry:
                    return AbMenuMaster.Mst_DiscardCountry;

                case AbMasterListType.fltAllCurrency:
                case AbMasterListType.fltApplicableCurrency:
                    return AbMenuMaster.Mst_Currency;

                case AbMasterListType.fltState:
                    return AbMenuMaster.Mst_State;

                case AbMasterListType.fltCity:
                    return AbMenuMaster.Mst_City;

                case AbMasterListType.fltInvestment:
                    return AbMenuMaster.Mst_Investment;

                // The internal-team contact filter shares the contact master with the general
                // contact filter.
                case AbMasterListType.fltABCRM_Contact:
                case AbMasterListType.fltABCRM_Contact_InternalTeam:
                    return AbMenuMaster.Mst_ABCRM_Contact;

                case AbMasterListType.fltBankRef:
                    return AbMenuMaster.Mst_BankRef;

                case AbMasterListType.fltWorkProject:
                    return AbMenuMaster.Mst_WorkProject;

                // fltMilestone has no master of its own here; it resolves to the work project
                // stage master.
                case AbMasterListType.fltWorkProjectStage:
                case AbMasterListType.fltMilestone:
                    return AbMenuMaster.Mst_WorkProjectStage;

                case AbMasterListType.fltWorkActivity:
                    return AbMenuMaster.Mst_WorkActivity;

                case AbMasterListType.fltProjectRevenueCategory:
                    return AbMenuMaster.Mst_ProjectRevenueCategory;

                case AbMasterListType.fltWorkSite:
                    return AbMenuMaster.Mst_WorkSite;

                case AbMasterListType.fltTerritory:
                case AbMasterListType.fltTerritoryAll:
                    return AbMenuMaster.Mst_Territory;

                // Balance sheet and profit and loss group filters both resolve to Mst_COAGroups,
                // so the split exists only at filter level.
                case AbMasterListType.fltLedgerGroup:
                case AbMasterListType.fltLedgerGroupBalanceSheet:
                case AbMasterListType.fltLedgerGroupProfitLoss:
                    return AbMenuMaster.Mst_COAGroups;

                case AbMasterListType.fltItemSpecificationType:
                case AbMasterListType.fltItemSpecificationTypeMasterBased:
                    return AbMenuMaster.Mst_ItemSpecificationType;

                case AbMasterListType.fltItemSpecificationGroup:
                    return AbMenuMaster.Mst_ItemSpecificationGroup;

                case AbMasterListType.fltComplaintCategory:
                    return AbMenuMaster.Mst_ComplaintCategory;

                case AbMasterListType.fltABCRM_ProspectCustomer:
                    return AbMenuMaster.Mst_ABCRM_ProspectCustomer;

                case AbMasterListType.fltItemSpecificationTemplate:
                    return AbMenuMaster.Mst_ItemSpecificationTemplate;

                case AbMasterListType.fltFreeItemTemplate:
                    return AbMenuMaster.Mst_FreeItemTemplate;

                case AbMasterListType.fltSuggestedItemTemplate:
                    return AbMenuMaster.Mst_SuggestedItemTemplate;

                case AbMasterListType.fltSimilarItemTemplate:
                    return AbMenuMaster.Mst_SimilarItemTemplate;

                case AbMasterListType.fltItemSetTemplate:
                    return AbMenuMaster.Mst_ItemSetTemplate;

                case AbMasterListType.fltItemSpecificationValues:
                    return AbMenuMaster.Mst_ItemSpecificationValues;

                case AbMasterListType.fltPaymentTerms:
                    return AbMenuMaster.Mst_PaymentTerms;

                case AbMasterListType.fltPaymentStage:
                    return AbMenuMaster.Mst_PaymentStage;

                case AbMasterListType.fltProgressMilestonePayment:
                    return AbMenuMaster.Mst_ProgressMilestonePayment;

                // The six customer filters, including fltCustomerVendor and fltSubCustomer, all
                // give Mst_Customer.
                case AbMasterListType.fltCustomer:
                case AbMasterListType.fltCustomerWithoutSubParty:
                case AbMasterListType.fltCustomerVendor:
                case AbMasterListType.fltSubCustomer:
                case AbMasterListType.fltCustomerAll:
                case AbMasterListType.fltCustomerForEnterprise:
                    return AbMenuMaster.Mst_Customer;

                // Three vendor filters are grouped here; fltVendorWithoutSubParty returns the same
                // Mst_Vendor from its own case further down.
                case AbMasterListType.fltVendor:
                case AbMasterListType.fltSubVendor:
                case AbMasterListType.fltVendorForEnterprise:
                    return AbMenuMaster.Mst_Vendor;

                case AbMasterListType.fltTransporter:
                    return AbMenuMaster.Mst_Transporter;

                case AbMasterListType.fltAgent:
                    return AbMenuMaster.Mst_Agent_Broker;

                case AbMasterListType.fltJobcardServiceItem:
                    return AbMenuMaster.Mst_JobcardServiceItem;

                case AbMasterListType.fltPOSCustomer:
                    return AbMenuMaster.Mst_POSCustomerMaster;

                // Sales and purchase variants of price category, document category and party
                // category each map to separate masters, unlike most other filter families, which
                // collapse into one.
                case AbMasterListType.fltPriceCategory_Sales:
                    return AbMenuMaster.Mst_PriceCategory_Sales;

                case AbMasterListType.fltPriceCategory_Purchase:
                    return AbMenuMaster.Mst_PriceCategory_Purchase;

                case AbMasterListType.fltDocumentCategorySales:
                    return AbMenuMaster.Mst_DocumentCategory_Sales;

                case AbMasterListType.fltDocumentCategoryPurchase:
                    return AbMenuMaster.Mst_DocumentCategory_Purchase;

                case AbMasterListType.fltDocumentCategoryInventory:
                    return AbMenuMaster.Mst_DocumentCategory_Inventory;

                case AbMasterListType.fltDocumentCategoryFinance:
                    return AbMenuMaster.Mst_DocumentCategory_Finance;

                // Each family of numbered attribute filters, slots 1 to 5, collapses to one
                // attributes master, so the slot number is lost in the result.
                case AbMasterListType.fltLedgerAttribute1:
                case AbMasterListType.fltLedgerAttribute2:
                case AbMasterListType.fltLedgerAttribute3:
                case AbMasterListType.fltLedgerAttribute4:
                case AbMasterListType.fltLedgerAttribute5:
                    return AbMenuMaster.Mst_LedgerAttributes;

                case AbMasterListType.fltPartyCategory_Sales:
                    return AbMenuMaster.Mst_PartyCategory_Customer;

                case AbMasterListType.fltPartyCategory_Purchase:
                    return AbMenuMaster.Mst_PartyCategory_Supplier;

                case AbMasterListType.fltTargetTemplate:
                    return AbMenuMaster.Mst_SalesTargetTemplate;

                case AbMasterListType.fltSchemeTemplate:
                    return AbMenuMaster.Mst_PurchaseSchemeTemplate;

                case AbMasterListType.fltWarehouse:
                case AbMasterListType.fltWarehouseFinish:
                case AbMasterListType.fltWarehouseRM:
                    return AbMenuMaster.Mst_Warehouse;

                case AbMasterListType.fltDispatchFrom:
                    return AbMenuMaster.Mst_DispatchFrom;

                case AbMasterListType.fltShippingAddress:
                    return AbMenuMaster.Mst_ShippingAddress;

                case AbMasterListType.fltShippingAddressPOS:
                    return AbMenuMaster.Mst_ShippingAddressPOS;

                case AbMasterListType.fltProductionFloor:
                    return AbMenuMaster.Mst_ProductionFloor;

                case AbMasterListType.fltItemCategory:
                case AbMasterListType.fltItemCategoryWithImage:
                    return AbMenuMaster.Mst_ItemCategory;

                case AbMasterListType.fltSkillSetMaster:
                    return AbMenuMaster.Mst_SkillSet;

                case AbMasterListType.fltEmployeeDesignation:
                    return AbMenuMaster.Mst_EmployeeDesignation;
                case AbMasterListType.fltEmployeeDepartment:
                    return AbMenuMaster.Mst_EmployeeDepartment;
                case AbMasterListType.fltEmployeeCategory:
                    return AbMenuMaster.Mst_EmployeeCategory;

                case AbMasterListType.fltItemAttribute1:
                case AbMasterListType.fltItemAttribute2:
                case AbMasterListType.fltItemAttribute3:
                case AbMasterListType.fltItemAttribute4:
                case AbMasterListType.fltItemAttribute5:
                    return AbMenuMaster.Mst_ItemAttributes;

                // Fixed asset attribute slots 1 to 5 follow the same collapse pattern as the
                // ledger attributes above.
                case AbMasterListType.fltFixedAssetAttribute1:
                case AbMasterListType.fltFixedAssetAttribute2:
                case AbMasterListType.fltFixedAssetAttribute3:
                case AbMasterListType.fltFixedAssetAttribute4:
                case AbMasterListType.fltFixedAssetAttribute5:
                    return AbMenuMaster.Mst_FixedAssetAttributes;

                case AbMasterListType.fltItemMasterAttribute1:
                case AbMasterListType.fltItemMasterAttribute2:
                case AbMasterListType.fltItemMasterAttribute3:
                case AbMasterListType.fltItemMasterAttribute4:
                case AbMasterListType.fltItemMasterAttribute5:
                    return AbMenuMaster.Mst_ItemMasterAttributes;

                case AbMasterListType.fltTimesheetAttribute1:
                case AbMasterListType.fltTimesheetAttribute2:
                case AbMasterListType.fltTimesheetAttribute3:
                case AbMasterListType.fltTimesheetAttribute4:
                case AbMasterListType.fltTimesheetAttribute5:
                    return AbMenuMaster.Mst_TimesheetAttributes;

                case AbMasterListType.fltSubItemMasterAttribute1:
                case AbMasterListType.fltSubItemMasterAttribute2:
                case AbMasterListType.fltSubItemMasterAttribute3:
                case AbMasterListType.fltSubItemMasterAttribute4:
                case AbMasterListType.fltSubItemMasterAttribute5:
                    return AbMenuMaster.Mst_SubItemMasterAttributes;

                case AbMasterListType.fltSalesExecutive:
                    return AbMenuMaster.Mst_SalesExecutive;

                case AbMasterListType.fltTaxCode:
                    return AbMenuMaster.Mst_TaxCodeMaster;

                case AbMasterListType.fltGSTClassification:
                    return AbMenuMaster.Mst_GSTClassification;

                case AbMasterListType.fltLocation:
                case AbMasterListType.fltLocationAll:
                case AbMasterListType.fltLocationForEnterprise:
                    return AbMenuMaster.Mst_Locations;

                case AbMasterListType.fltWabaCampaign:
                    return AbMenuMaster.Mst_WABACampaign;


                // The four authorization filters map to masters whose names differ from the filter
                // names, such as workflow to range level matrix; keep these pairs exactly as
                // coded.
                case AbMasterListType.fltAuthorizationWorkflow:
                    return AbMenuMaster.Mst_AuthRangeLevelMatrix;

                case AbMasterListType.fltAuthorizationLevelMatrix:
                    return AbMenuMaster.Mst_AuthLevelUserGroupMatrix;

                case AbMasterListType.fltAuthorizationCriteria:
                    return AbMenuMaster.Mst_AuthorizationScope;

                case AbMasterListType.fltAuthorizationUserGroup:
                    return AbMenuMaster.Mst_AuthUserScopeMatrix;

                // POS

                case AbMasterListType.fltPOSCounter:
                // Both POS counter filters resolve to the POS counter master.
                case AbMasterListType.fltPOSCounterAll:
                    return AbMenuMaster.Mst_POSCounterMaster;

                // Cashable and transferable leave filters are subsets that still resolve to the
                // leave master.
                case AbMasterListType.fltLeaveMaster:
                case AbMasterListType.fltLeaveCashable:
                case AbMasterListType.fltLeaveTransferable:
                    return AbMenuMaster.Mst_EmployeeLeaveMaster;

                // fltSelfList is mapped to None on purpose, giving the same result as the default.
                case AbMasterListType.fltSelfList:
                    return AbMenuMaster.None;

                // Returns the same value as the vendor group above, so joining that group would
                // not change any result.
                case AbMasterListType.fltVendorWithoutSubParty:
                    return AbMenuMaster.Mst_Vendor;

                case AbMasterListType.fltUser:
                case AbMasterListType.fltUserEnterpriseLevel:
                    return AbMenuMaster.Mst_Users;
                case AbMasterListType.fltUserRole:
                    return AbMenuMaster.Mst_UserRole;

                // From here on many filters name documents and resolve to Et_ entries rather than
                // Mst_ masters.
                case AbMasterListType.fltSalesInvoice:
                    return AbMenuMaster.Et_SalesInvoice;

                case AbMasterListType.fltPurchaseReturn:
                    return AbMenuMaster.Et_PurchaseReturn;

                case AbMasterListType.fltSalesReturn:
                    return AbMenuMaster.Et_SalesReturn;

                // The delivery filter maps to the dispatch entry, whose name differs from the
                // filter name.
                case AbMasterListType.fltDelivery:
                    return AbMenuMaster.Et_Dispatch;

                case AbMasterListType.fltGoodsReceiptNote:
                    return AbMenuMaster.Et_GoodsReceiptNote;

                case AbMasterListType.fltEstimate:
                    return AbMenuMaster.Et_Estimate;

                case AbMasterListType.fltSalesOrder:
                    return AbMenuMaster.Et_SalesOrder;

                case AbMasterListType.fltPurchaseOrder:
                    return AbMenuMaster.Et_PurchaseOrder;

                case AbMasterListType.fltPurchaseRequisition:
                    return AbMenuMaster.Et_PurchaseRequisition;


                case AbMasterListType.fltMappingCode:
                    return AbMenuMaster.Mst_MappingCodeMaster;

                case AbMasterListType.fltSales_Price:
                    return AbMenuMaster.Mst_PriceList_Sales;

                case AbMasterListType.fltPurchase_Price:
                    return AbMenuMaster.Mst_PriceList_Purchase;

                case AbMasterListType.fltTDSSection:
                    return AbMenuMaster.Mst_TDSSection;

                case AbMasterListType.fltPurchaseBill:
                    return AbMenuMaster.Et_PurchaseBill;

                case AbMasterListType.fltSalesDebitNote:
                    return AbMenuMaster.Et_SalesDebitNote;

                case AbMasterListType.fltSalesCreditNote:
                    return AbMenuMaster.Et_SalesCreditNote;

                case AbMasterListType.fltPurchaseDebitNote:
                    return AbMenuMaster.Et_PurchaseDebitNote;

                case AbMasterListType.fltPurchaseCreditNote:
                    return AbMenuMaster.Et_PurchaseCreditNote;

                // All three tender filters, plain, credit and advance order, go to the tender type
                // master.
                case AbMasterListType.fltTenderType:
                case AbMasterListType.fltTenderCreditType:
                case AbMasterListType.fltTenderAdvanceOrderType:
                    return AbMenuMaster.Mst_TenderTypeMaster;

                case AbMasterListType.fltLoyaltyCard:
                    return AbMenuMaster.Mst_LoyaltyCardMaster;

                case AbMasterListType.fltEmployee:
                case AbMasterListType.fltEmployeeAll:
                    return AbMenuMaster.Mst_EmployeeMaster;

                // fltAssetNo resolves to the inventory-to-asset entry, not to an asset master.
                case AbMasterListType.fltAssetNo:
                    return AbMenuMaster.Et_InventoryToAsset;

                case AbMasterListType.fltPOSOrder:
                    return AbMenuMaster.Et_POSOrder;

                case AbMasterListType.fltPOSAlterationOrder:
                    return AbMenuMaster.Et_POSAlterationOrder;

                case AbMasterListType.fltPOSAlterationDelivery:
                    return AbMenuMaster.Et_POSAlterationDelivery;

                // The only case here that returns a Con_ entry.
                case AbMasterListType.fltSMSTemplate:
                    return AbMenuMaster.Con_SMSMaster;

                case AbMasterListType.fltExpenseHeadMaster:
                    return AbMenuMaster.Mst_ExpenseHead;

                // Any filter not listed, including enum members added later, silently returns None
                // instead of raising an error.
                default:
                    return AbMenuMaster.None;
            }
        }

        /// <summary>
        /// Decides whether a document takes a nil tax rate from its menu master and an integer GST
        /// type. The integer is compared with GetHashCode of enum members, which for an int-based
        /// enum is its numeric value, so callers must pass that same number. Customer-side
        /// documents accept five sales GST types and supplier-side documents accept five purchase
        /// GST types. Example: a customer-side entry with GSTType equal to BillOfSupply returns
        /// true; the same entry with a type outside those five falls through, and returns false
        /// unless it is also supplier-side with a matching purchase type.
        /// </summary>
        public static bool IsNilTaxRateCase(AbMenuMaster object_id, int GSTType, ABTaxInSalesPurchase tax_applicable_in_sales_purchase)
        {
            // Checked before anything else, so when tax does not apply in sales or purchase the
            // answer is false whatever the GST type.
            if (tax_applicable_in_sales_purchase == ABTaxInSalesPurchase.NotApplicable)
                return false;

            // A sales match returns at once; without a match, control still goes on to the
            // supplier check below.
            if (IsCustomerCase(object_id))
            {
                if (GSTType == AbSalesGSTType.ExportBonded.GetHashCode() || GSTType == AbSalesGSTType.IntraGCC.GetHashCode() || GSTType == AbSalesGSTType.BillOfSupply.GetHashCode() || GSTType == AbSalesGSTType.Imported_Supply_to_GCC.GetHashCode() || GSTType == AbSalesGSTType.Non_Vat_Sales.GetHashCode())
                    return true;
            }
            // The purchase list holds the five BillOfSupply variants: compounding, exempted, nil
            // rated, non-GST and unregistered.
            if (IsSupplierCase(object_id))
            {
                if (GSTType == AbPurchaseGSTType.BillOfSupply_Compounding.GetHashCode() || GSTType == AbPurchaseGSTType.BillOfSupply_Exempted.GetHashCode() || GSTType == AbPurchaseGSTType.BillOfSupply_NilRated.GetHashCode() || GSTType == AbPurchaseGSTType.BillOfSupply_NonGST.GetHashCode() || GSTType == AbPurchaseGSTType.BillOfSupply_UnRegistered.GetHashCode())
                    return true;
            }
            // Reached when the entry is on neither side or its GST type is not in the list for its
            // side.
            return false;
        }

        /// <summary>
        /// True when ToModuleType gives Customer or POS, or when the entry is a jobwork inward
        /// document. The inward documents count as customer-side whatever module they belong to.
        /// ToModuleType is called twice, once per comparison.
        /// </summary>
        public static bool IsCustomerCase(AbMenuMaster object_id)
        {
            return ToModuleType(object_id) == AbModules.Customer || ToModuleType(object_id) == AbModules.POS || IsJobworkInwardCase(object_id);
        }

        /// <summary>
        /// Matches only the four jobcard entries. Et_InvoiceAgainstJobcard is not among them; it is
        /// counted by IsJobworkInwardCase instead.
        /// </summary>
        public static bool IsJobcardCase(AbMenuMaster object_id)
        {
            switch (object_id)
            {
                case AbMenuMaster.Et_Jobcard:
                case AbMenuMaster.Et_CloseJobcard:
                case AbMenuMaster.Et_MaterialIssueAgainstJobcard:
                case AbMenuMaster.Et_MaterialReceivedAgainstJobcard:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True only for the inter-branch issue and inter-branch receipt entries.
        /// </summary>
        public static bool IsInterBranchCase(AbMenuMaster object_id)
        {
            return object_id == AbMenuMaster.Et_InterBranchIssue || object_id == AbMenuMaster.Et_InterBranchReceipt;
        }

        /// <summary>
        /// True when ToModuleType gives Supplier, or when the entry is a jobwork outward document,
        /// which counts as supplier-side whatever its module.
        /// </summary>
        public static bool IsSupplierCase(AbMenuMaster object_id)
        {
            return ToModuleType(object_id) == AbModules.Supplier || IsJobworkOutwardCase(object_id);
        }

        /// <summary>
        /// The four inward jobwork entries: invoice, material received for jobwork, material issued
        /// after jobwork and invoice against jobcard. Through IsCustomerCase, they use the sales
        /// GST types in IsNilTaxRateCase.
        /// </summary>
        public static bool IsJobworkInwardCase(AbMenuMaster object_id)
        {
            return object_id == AbMenuMaster.Et_JobWorkInwardInvoice || object_id == AbMenuMaster.Et_MaterialReceivedForJobWork || object_id == AbMenuMaster.Et_MaterialIssueAfterJobWork || object_id == AbMenuMaster.Et_InvoiceAgainstJobcard;
        }

        /// <summary>
        /// The three outward jobwork entries mirror the inward ones: material issued for jobwork,
        /// material received after jobwork and the outward invoice. Through IsSupplierCase, they
        /// use the purchase GST types.
        /// </summary>
        public static bool IsJobworkOutwardCase(AbMenuMaster object_id)
        {
            return object_id == AbMenuMaster.Et_JobWorkOutwardInvoice || object_id == AbMenuMaster.Et_MaterialReceivedAfterJobWork || object_id == AbMenuMaster.Et_MaterialIssueForJobWork;

        }

        /// <summary>
        /// Returns true for twelve CRM, route, manufacturer, prospect, boiler and work site type
        /// masters, and false for everything else, including None.
        /// </summary>
        public static bool IsCommonMasterCase(AbMenuMaster MasterType)
        {
            switch(MasterType)
            {
                case AbMenuMaster.Mst_ABCRM_LeadSource:
                case AbMenuMaster.Mst_ABCRM_LeadClosureReason:
                case AbMenuMaster.Mst_ABCRM_LeadStage:
                case AbMenuMaster.Mst_ABCRM_TaskType:
                case AbMenuMaster.Mst_ABCRM_CustomerCareTicketCategory:
                case AbMenuMaster.Mst_ABCRM_CustomerCareTicketSubCategory:
                case AbMenuMaster.Mst_ABCRM_CustomerCareTicketStatus:
                case AbMenuMaster.Mst_RouteMap:
                case AbMenuMaster.Mst_Manufacturer:
                case AbMenuMaster.Mst_ProspectCategory:
                case AbMenuMaster.Mst_RCNBoiler:
                case AbMenuMaster.Mst_WorkSiteType:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Takes no arguments and reads no state, so every caller gets the fixed value 3000.
        /// </summary>
        public static int BackPostDaysRights()
        {
            return 3000;
        }
    }
}
