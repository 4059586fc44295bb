/*
 * Declares fixed sets of named integer codes that the program passes around and stores for its
 * choices. The sets cover menu groups, master-list filters, item, ledger, leave and license kinds,
 * file paths and types, export voucher kinds and similar options. No member holds state or logic.
 * Every member is pinned to an explicit number, so its value does not depend on declaration order.
 * Several sets skip numbers or start above zero, which changes what an unset field or an
 * out-of-range cast turns into.
 */
namespace FenviBex
{
    /// <summary>
    /// Members run without a gap from None at 0 to Contract at 110. Casting any integer above 110
    /// still compiles and runs, but Enum.IsDefined returns false and ToString prints the digits.
    /// Underscores in the names create no nesting the compiler knows of: Reports_MIS is 15, yet
    /// Reports_MIS_GroupReports is 69. A parent group and its sub-groups therefore cannot be picked
    /// out by a numeric range.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbMenuGroupMaster
    {
        /// <summary>
        /// Because None is 0, a new field of this type, or default(AbMenuGroupMaster), reads as
        /// None until something is assigned.
        /// </summary>
        None = 0,
        Admin = 1,
        Company_Opening = 2,
        Sales = 3,
        Purchase = 4,
        Finance = 5,
        SalesPurchaseJournal = 6,
        Inventory = 7,
        Employee = 8,
        POS = 9,
        Production = 10,
        ProductionCashewRCN = 11,
        Asset = 12,
        Reports = 13,
        Tools = 14,
        Reports_MIS = 15,
        Reports_MIS_Financial = 16,
        Reports_MIS_FinancialAnalysis = 17,
        Reports_MIS_SalesAnalysis = 18,
        Reports_MIS_StockAnalysis = 19,
        Reports_MIS_PurchaseAnalysis = 20,
        Reports_MIS_ItemProfitability = 21,
        Reports_Audit = 22,
        Reports_Log = 23,
        Reports_GST = 24,
        Reports_GSTReturns = 25,
        Reports_Finance = 26,
        Reports_Finance_PrimaryBooks = 27,
        Reports_Finance_TrialBalance = 28,
        Reports_Finance_Ledger = 29,
        Reports_Finance_AccountsConfirmation = 30,
        Reports_Customer = 31,
        Reports_Customer_SalesRegister = 32,
        Reports_Customer_Customer = 33,
        Reports_Customer_LinkageReports = 34,
        Reports_Supplier = 35,
        Reports_Supplier_PurchaseRegister = 36,
        Reports_Supplier_Supplier = 37,
        Reports_Supplier_LinkageReports = 38,
        Reports_Inventory = 39,
        Reports_Inventory_StockReports = 40,
        Reports_Inventory_StockLedgers = 41,
        Reports_Inventory_StockTrials = 42,
        Reports_Inventory_StockValuation = 43,
        Reports_Inventory_InterBranch = 44,
        Reports_Inventory_Material = 45,
        Reports_Inventory_Contract = 46,
        Reports_Inventory_Jobwork_Outward = 47,
        Reports_Inventory_Jobwork_InwardOutward = 48,
        Reports_Employee = 49,
        Reports_Employee_AttendanceLeave = 50,
        Reports_Employee_SalaryTimesheetExpense = 51,
        Reports_Employee_ESIPF = 52,
        Reports_POS = 53,
        Reports_Production = 54,
        Reports_GST2A2BRecon = 55,
        Reports_UAEVatReturns = 56,
        Reports_Asset = 57,
        Reports_ProductionCashewRCN = 58,
        Windows = 59,
        Help = 60,
        Tools_Update = 61,
        Tools_BackupRestore = 62,
        Tools_Connector = 63,
        Tools_Synchronization = 64,
        Windows_Theme = 65,
        Windows_Theme_Office = 66,
        Windows_Theme_Celebration = 67,
        Windows_Theme_Others = 68,
        Reports_MIS_GroupReports = 69,
        Reports_MIS_BusinessInsight = 70,
        Transaction_JobworkOutward = 71,
        Transaction_JobworkInward = 72,
        /// <summary>
        /// This value sits among the later numbers rather than beside
        /// Reports_Inventory_Jobwork_Outward (47) and Reports_Inventory_Jobwork_InwardOutward (48),
        /// so sorting by value separates these three.
        /// </summary>
        Reports_Inventory_Jobwork_Inward = 73,
        Tools_DataMaintenance = 74,
        Reports_GSTNew = 75,
        Reports_Dashboard = 76,
        Reports_Ledger_Attribute_Trial = 77,
        Reports_Ledger_Attribute_Ledger = 78,
        Transaction_Jobcard = 79,
        Reports_Inventory_Jobcard = 80,
        Reports_ABCRM = 81,
        ABCRM = 82,
        Reports_Inventory_StockAnalysis = 83,
        Reports_Inventory_Jwellery = 84,
        ECommerce = 85,
        Admin_Maintenance = 86,
        Admin_Maintenance_Tools = 87,
        Admin_Maintenance_Window = 88,
        Dashboard = 89,
        Reports_Custom = 90,
        Collection = 91,
        BulkPurchase = 92,
        BulkSales = 93,
        Reports_NepaliReports = 94,
        Reports_CountrySpecificReports = 95,
        SalesPriceList = 96,
        PurchasePriceList = 97,
        ManageLeave = 98,
        Payroll = 99,
        Reports_Finance_AttributeReports = 100,
        Reports_Finance_ProjectAttributeReports = 101,
        Reports_Customer_BillOSAgeing = 102,
        Reports_Supplier_BillOSAgeing = 103,
        Reports_Inventory_MatReqPlanning = 104,
        Reports_Inventory_SerialReports = 105,
        Reports_Inventory_BatchReports = 106,
        Reports_Inventory_BarcodeReports = 107,
        Reports_Inventory_JwelleryTagReports = 108,
        Reports_Inventory_AttributeReports = 109,
        Contract = 110
    }

    /// <summary>
    /// The values run 0 through 7 with no gap. None at 0 is what an unassigned field of this type
    /// holds.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbMenuGroup
    {
        None = 0,
        Order = 1,
        Delivery = 2,
        Invoice = 3,
        InterBranch = 4,
        Jobwork = 5,
        Estimate = 6,
        ProductionFloor = 7,
    }

    /// <summary>
    /// Unlike the menu sets, these numbers skip values: 6, 22, 30, 31, 37, 45 to 48, 52, 62, 135,
    /// 136, 147, 148, 210 to 212, 228 and 243 have no member. Casting one of them, for instance 6,
    /// still succeeds, but Enum.IsDefined returns false and ToString yields "6". A loop over the
    /// integers 1 to 255 therefore meets unnamed values.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbMasterListType
    {
        /// <summary>
        /// None is 0, so an unset filter field of this type reads as None.
        /// </summary>
        None = 0,
        fltItemAll = 1,
        fltItemGroup = 2,
        fltItemUnit = 3,
        fltLedger = 4,
        fltAllCounty = 5,
        fltState = 7,
        fltCity = 8,
        fltTerritory = 9,
        fltAllCurrency = 10,
        fltApplicableCurrency = 11,
        fltLedgerGroup = 12,
        fltPaymentTerms = 13,
        fltCustomer = 14,
        fltVendor = 15,
        fltTransporter = 16,
        fltAgent = 17,
        fltPriceCategory_Sales = 18,
        fltPriceCategory_Purchase = 19,
        fltDocumentCategorySales = 20,
        fltDocumentCategoryPurchase = 21,
        fltPartyCategory_Sales = 23,
        fltPartyCategory_Purchase = 24,
        /// <summary>
        /// The five item attributes take 25 to 29 in order, so fltItemAttribute1 plus (n - 1) gives
        /// attribute n; for example, 25 + 2 = 27 is fltItemAttribute3. The ledger (53 to 57), fixed
        /// asset (152 to 156), item master (157 to 161), sub-item master (163 to 167) and timesheet
        /// (191 to 195) attribute blocks are also five contiguous numbers each.
        /// </summary>
        fltItemAttribute1 = 25,
        fltItemAttribute2 = 26,
        fltItemAttribute3 = 27,
        fltItemAttribute4 = 28,
        fltItemAttribute5 = 29,
        fltWarehouse = 32,
        fltItemCategory = 33,
        fltWarehouseAll = 34,
        fltTaxCode = 35,
        fltSalesExecutive = 36,
        fltGSTClassification = 38,
        fltLocation = 39,
        fltSelfList = 40,
        fltCustomerWithoutSubParty = 41,
        fltVendorWithoutSubParty = 42,
        fltUser = 43,
        fltSalesInvoice = 44,
        fltSales_Price = 49,
        fltPurchase_Price = 50,
        fltTDSSection = 51,
        fltLedgerAttribute1 = 53,
        fltLedgerAttribute2 = 54,
        fltLedgerAttribute3 = 55,
        fltLedgerAttribute4 = 56,
        fltLedgerAttribute5 = 57,
        fltEstimate = 58,
        fltSalesOrder = 59,
        fltMappingCode = 60,
        fltPurchaseBill = 61,
        fltPrefix = 63,
        fltDelivery = 64,
        fltSalesDebitNote = 65,
        fltSalesCreditNote = 66,
        fltSalesReturn = 67,
        fltPurchaseOrder = 68,
        fltGoodsReceiptNote = 69,
        fltPurchaseDebitNote = 70,
        fltPurchaseCreditNote = 71,
        fltBankRef = 72,
        fltPurchaseReturn = 73,
        fltDocumentCategoryFinance = 74,
        fltLedgerCashBank = 75,
        fltCustomerVendor = 76,
        fltDocumentCategoryInventory = 77,
        fltBillOfMaterial = 78,
        fltItemFinish = 79,
        fltItemNonFinish = 80,
        fltWarehouseFinish = 81,
        fltWarehouseRM = 82,
        fltProductionFloor = 83,
        fltPOSCustomer = 84,
        fltPOSCounter = 85,
        fltTenderType = 86,
        fltLoyaltyCard = 87,
        fltLeaveMaster = 88,
        fltSkillSetMaster = 89,
        fltEmployee = 90,
        fltEmployeeDesignation = 91,
        fltEmployeeDepartment = 92,
        fltEmployeeCategory = 93,
        fltAssetItemGroup = 94,
        fltAssetItemMaster = 95,
        fltLedgerAR = 96,
        fltLedgerAP = 97,
        fltLedgerARAP = 98,
        fltLedgerNotCashBank = 99,
        fltAssetNo = 100,
        fltPOSOrder = 101,
        fltPOSAlterationOrder = 102,
        fltPOSAlterationDelivery = 103,
        fltLedgerWithoutSubLedger = 104,
        fltLocationAll = 105,
        fltItemGroupWithItem = 106,
        fltSubLedger = 107,
        fltSubCustomer = 108,
        fltSubVendor = 109,
        fltLedgerGroupBalanceSheet = 110,
        fltLedgerGroupProfitLoss = 111,
        fltBatchBalance = 112,
        fltSubItem = 113,
        fltItemWithSubItem = 114,
        fltEmployeeShift = 115,
        fltEmployeeLateInRule = 116,
        fltEmployeeEarlyOutRule = 117,
        fltWorkProject = 118,
        fltWorkActivity = 119,
        fltLedgerExpense = 120,
        fltGSTIN = 121,
        fltCompany = 122,
        fltLedgerBank = 123,
        fltItemWithBalance = 124,
        fltItemAllWithImage = 125,
        fltItemGroupWithImage = 126,
        fltLeaveCashable = 127,
        fltEmployeeAll = 128,
        fltLeaveTransferable = 129,
        fltGCCCountry = 130,
        fltServiceItem = 131,
        fltLedgerLoan = 132,
        fltLedgerIncome = 133,
        fltLedgerNotExpenseIncome = 134,
        fltItemSpecificationType = 137,
        fltItemSpecificationTemplate = 138,
        fltItemSpecificationValues = 139,
        fltFreeItemTemplate = 140,
        fltSuggestedItemTemplate = 141,
        fltItemSpecificationGroup = 142,
        fltComplaintCategory = 143,
        fltComplaintMaster = 144,
        fltItemSpecificationTypeMasterBased = 145,
        fltSimilarItemTemplate = 146,
        fltItemSetTemplate = 149,
        fltItemForBarcode = 150,
        fltTenderCreditType = 151,
        fltFixedAssetAttribute1 = 152,
        fltFixedAssetAttribute2 = 153,
        fltFixedAssetAttribute3 = 154,
        fltFixedAssetAttribute4 = 155,
        fltFixedAssetAttribute5 = 156,
        fltItemMasterAttribute1 = 157,
        fltItemMasterAttribute2 = 158,
        fltItemMasterAttribute3 = 159,
        fltItemMasterAttribute4 = 160,
        fltItemMasterAttribute5 = 161,
        /// <summary>
        /// fltChildCompany at 162 sits between the item master block (157 to 161) and the sub-item
        /// master block (163 to 167). A range check spanning both blocks would include it.
        /// </summary>
        fltChildCompany = 162,
        fltSubItemMasterAttribute1 = 163,
        fltSubItemMasterAttribute2 = 164,
        fltSubItemMasterAttribute3 = 165,
        fltSubItemMasterAttribute4 = 166,
        fltSubItemMasterAttribute5 = 167,
        fltFinishItemWithImage = 168,
        fltUserEnterpriseLevel = 169,
        fltLedgerCash = 170,
        fltABCRM_Contact = 171,
        fltABCRM_ProspectCustomer = 172,
        fltABCRM_LeadStage = 173,
        fltABCRM_LeadSource = 174,
        fltABCRM_LeadClosureReason = 175,
        fltABCRM_TaskType = 176,
        fltPurchaseRequisition = 177,
        fltABCRM_Contact_InternalTeam = 178,
        fltABCRM_Lead = 179,
        fltABCRM_Contact_NotInInternalTeam = 180,
        fltABCRM_CustomerCareCategory = 181,
        fltABCRM_CustomerCareSubCategory = 182,
        fltABCRM_CustomerCareTicketStatus = 183,
        fltInvestment = 184,
        fltEmailTemplate = 185,
        fltSMSTemplate = 186,
        fltWhatsAppTemplate = 187,
        fltABSupport_ItemMasterBusiness = 188,
        fltABSupport_ItemMasterBrand = 189,
        fltJobcardServiceItem = 190,
        fltTimesheetAttribute1 = 191,
        fltTimesheetAttribute2 = 192,
        fltTimesheetAttribute3 = 193,
        fltTimesheetAttribute4 = 194,
        fltTimesheetAttribute5 = 195,
        fltLedgerFixAsset = 196,
        fltGSTITCReversalReason = 197,
        fltExpenseHeadMaster = 198,
        fltRouteMap = 199,
        fltCRMUser = 200,
        fltPOSCounterAll = 201,
        fltBrand = 202,
        fltBrandAll = 203,
        fltPickPack = 204,
        fltPort = 205,
        fltBrandWithImage = 206,
        fltItemCategoryWithImage = 207,
        fltLedgerBankOnlinePayment = 208,
        fltManufacturer = 209,
        fltPhysicalStockTaking = 213,
        fltDispatchFrom = 214,
        fltShippingAddress = 215,
        fltVoucherNo = 216,
        fltUserRole = 217,
        fltItemForCVSS = 218,
        fltTargetTemplate = 219,
        fltSchemeTemplate = 220,
        fltCustomReport = 221,
        fltTenderAdvanceOrderType = 222,
        fltShopifyShopName = 223,
        fltCustomerAll =224,
        fltExcelFormat = 225,
        fltABCRM_LeadToRecall= 226,
        fltLocationForEnterprise = 227,
        fltCustomerForEnterprise = 229,
        fltVendorForEnterprise = 230,
        fltDashboardKeyFigureGroup = 231,
        fltDashboardWidget = 232,
        fltCompanyForUser = 233,
        fltWhatsAppPlan = 234,
        fltwooCommerceShopName=235,
        fltCustomerWithBalance=236,
        fltProspectCategory = 237,
        fltRCNBoiler = 238,
        fltItemUQC = 239,
        fltTerritoryAll = 240,
        fltShippingAddressPOS = 241,
        fltWorkSite = 242,
        fltWorkProjectStage = 244,
        fltItemWithoutBOMType = 245,
        fltWorkSiteType = 246,
        fltWabaCampaign=247,
        fltAuthorizationWorkflow=248,
        fltAuthorizationUserGroup=249,
        fltAuthorizationLevelMatrix = 250,
        fltAuthorizationCriteria = 251,
        fltPaymentStage = 252,
        fltProgressMilestonePayment = 253,
        fltMilestone = 254,
        fltProjectRevenueCategory = 255
    }

    /// <summary>
    /// Values 0 to 12 with no gap. FinishProduct is 0, so an unset item type reads as FinishProduct
    /// rather than as an absent value.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbItemType
    {
        FinishProduct = 0,
        Consumable = 1,
        RawMaterial = 2,
        PackingMaterial = 3,
        Scrap = 4,
        Service = 5,
        Asset = 6,
        Rental = 7,
        SemiFinish = 8,
        TradeGoods = 9,
        ImportedAsset = 10,
        ServiceWithBOQ = 11,
        BOMBasedItem = 12
    }

    /// <summary>
    /// Only two members. Male is 0, so an uninitialized field of this type reads as Male. Any other
    /// integer, such as 2, casts to an unnamed value.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbGender
    {
        Male = 0,
        Female = 1
    }

    /// <summary>
    /// Three options numbered 0 to 2; Item is 0 and is therefore the default.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbItemSaltSearchOption
    {
        Item = 0,
        Salt = 1,
        ItemWithSimilarSalt = 2,
    }

    /// <summary>
    /// ItemImage is 0, so a default AbImageType is ItemImage. Casting 2 or higher gives an unnamed
    /// value.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbImageType
    {
        ItemImage = 0,
        ItemGroupImage = 1
    }

    /// <summary>
    /// Cash is 0 and Credit 1, so an unassigned invoice type reads as Cash.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbInvoiceType
    {
        Cash = 0,
        Credit = 1
    }

    /// <summary>
    /// HSN is 0 and therefore the default; SAC is 1.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbGSTMasterType
    {
        HSN = 0,
        SAC = 1,
    }

    /// <summary>
    /// No member has the value 2: NonInventory is 1, Service jumps to 3 and Bundle to 4.
    /// (AbItemMode)2 is therefore unnamed. Among named members, a comparison such as mode &gt;=
    /// Service matches only Service and Bundle.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbItemMode
    {
        Inventory = 0,
        NonInventory = 1,
        Service = 3,
        Bundle = 4
    }

    /// <summary>
    /// Values 0 to 7 with no gap. None at 0 is what an unset firm type holds.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbFirmType
    {
        None = 0,
        Individual = 1,
        Proprietor = 2,
        Partner = 3,
        LLP = 4,
        Company = 5,
        Overseas = 6,
        CooperativeSociety = 7
    }

    /// <summary>
    /// Four grouping choices numbered 0 to 3; Manager is 0 and so is the default.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLeadAnalysisGroupOn
    {
        Manager = 0,
        Source = 1,
        State = 2,
        BusinessType = 3
    }

    /// <summary>
    /// Numbering starts at 1, so no member stands for 0. A new field of this type, or
    /// default(AbLeadStage), holds 0, which ToString prints as "0" and Enum.IsDefined rejects until
    /// a stage is assigned.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLeadStage
    {
        Open = 1,
        Closed_Lost = 2,
        Closed_Win = 3
    }

    /// <summary>
    /// LeadEndUser is 0 and so is the value of an unassigned field.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLeadType
    {
        LeadEndUser = 0,
        LeadNewPartner = 1,
        LeadForPartner = 2
    }

    /// <summary>
    /// YearlyFlat is 0 and is what an unset value reads as; MonthlyFlat is 1.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLeaveApplicable
    {
        YearlyFlat = 0,
        MonthlyFlat = 1
    }

    /// <summary>
    /// Values 0 to 5 with no gap. EarnedLeave is 0 and is the default.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLeaveType
    {
        EarnedLeave = 0,
        CasualLeave = 1,
        SickLeave = 2,
        Others = 3,
        UnpaidLeave = 4,
        MaternityLeave = 5
    }

    /// <summary>
    /// The thirteen natures are numbered 0 to 12 in declaration order, and Asset, at 0, is what an
    /// unset nature reads as. The numbering does not cluster related names: AccountsReceivable is 2
    /// and CurrentAsset is 11. A numeric range check therefore cannot stand in for a list of the
    /// wanted members.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLedgerNature
    {
        Asset = 0,
        CashBank = 1,
        AccountsReceivable = 2,
        FixedAsset = 3,
        Liability = 4,
        AccountsPayable = 5,
        Income = 6,
        Sales = 7,
        Expense = 8,
        DirectExpense = 9,
        Purchase = 10,
        CurrentAsset = 11,
        CurrentLiability = 12
    }

    /// <summary>
    /// Pending is 0, so a newly created status reads as Pending before any assignment.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLicOrderStatus
    {
        Pending = 0,
        Approved = 1,
        Cancel = 2,
        Rejected = 3
    }

    /// <summary>
    /// Values 0 to 33 with no gap. The number carries no ordering of tiers or paths: BasicToPremium
    /// is 2 while BasicToERP is 13. Compare members by name, not by numeric size.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLicenseUpgradeType
    {
        AMCSingleUser=0,
        AMCMultiUser = 1,
        BasicToPremium = 2,
        PremiumToUltima = 3,
        BasicToUltima = 4,
        OfflineSingleUserToMultiUser = 5,
        UltimaToOfflineSingleUser = 6,
        UltimaToOfflineMultiUser = 7,
        UltimaToERP = 8,
        TopUp1000_Invoice = 9,
        TopUp1000_Item = 10,
        TopUp1000_Customer = 11,
        OfflineSingleUserToMultiUserMultiLocation = 12,
        BasicToERP = 13,
        PremiumToERP = 14,
        AMCSingleUserLite = 15,
        AMCMultiUserMultiLocation = 16,
        AMCMultiUserMultiLocationWithMobile = 17,
        BasicToOfflineSingleUser = 18,
        BasicToOfflineMultiUser = 19,
        BasicToOfflineMultiUserMultiLocation = 20,
        PremiumToOfflineSingleUser = 21,
        PremiumToOfflineMultiUser = 22,
        PremiumToOfflineMultiUserMultiLocation = 23,
        UltimaToOfflineMultiUserMultiLocation = 24,
        OfflineSingleUserToMultiUserMultiLocationWithMobile = 25,
        OfflineMultiUserToMultiUserMultiLocation = 26,
        OfflineMultiUserToMultiUserMultiLocationWithMobile = 27,
        OfflineLiteToSingleUser = 28,
        OfflineLiteToMultiUser = 29,    
        ERPToEnterprise = 30,
        BasicToOfflineLite = 31,
        WhatsAppSubscription=32,
        SMSPack=33
    }

    /// <summary>
    /// ItemCode is 0 and is the default lookup. Values run 0 to 4.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLookupOn
    {
        ItemCode = 0,
        SerialNo = 1,
        Barcode = 2,
        BatchNo = 3,
        JwelleryTagNo = 4,
    }
    
    /// <summary>
    /// This set is not marked with FlagsAttribute, yet Inward (1) OR Outward (2) gives 3, which is
    /// the value of Both. So Inward | Outward compares equal to Both and prints as "Both".
    /// NotRequired at 0 is the default.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbItemProjectAttribute
    {
        NotRequired = 0,
        Inward = 1,
        Outward = 2,
        Both = 3
    }
    
    /// <summary>
    /// Simple is 0 and therefore the default; Compound is 1.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLoanCalculation
    {
        Simple = 0,
        Compound = 1,
    }

    /// <summary>
    /// Values 0 to 7 with no gap. English is 0, so an unset language reads as English.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLanguage
    {
        English = 0,
        Hindi = 1,
        Bangali = 2,
        Vietnami = 3,
        Arabic = 4,
        French = 5,
        Gujrati = 6,
        Tamil = 7
    }

    /// <summary>
    /// Monthly is 0 and so is what an unset value holds; the values run 0 to 3.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLoanCompoundingOn
    {
        Monthly = 0,
        Quarterly = 1,
        HalfYearly = 2,
        Yearly = 3
    }

    /// <summary>
    /// Items is 0 and is the default; values run 0 to 2.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbItemListOption
    {
        Items = 0,
        ItemWithBalanceColumn = 1,
        ItemsHavingBalance = 2,
    }

    /// <summary>
    /// Taxable is 0 and is the default; BillAmount is 1.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbLoyalityCalculateOn
    {
        Taxable = 0,
        BillAmount = 1,
    }

    /// <summary>
    /// Values 0 to 5 with no gap. Enum.Parse and Enum.TryParse must be given the member names
    /// exactly as spelled here, including the Bankt_ prefix and Account_UnRegistered. By default
    /// they match case-sensitively.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbICICI_Text
    {
        Account_Registration_Request_Pending = 0,
        Account_Registered = 1,
        Account_Requested = 2,
        Bankt_Transaction_Initiated = 3,
        Bankt_Transaction_Success = 4,
        Account_UnRegistered=5
    }
    /// <summary>
    /// NoData is 0, so an unset status reads as NoData; values run 0 to 3.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbIntegrationConfigStatus
    {
        NoData = 0,
        Requested = 1,
        Registered = 2,
        UnRegistered = 3
    }
  
    /// <summary>
    /// No is 0 and Yes is 1, the same numbers Convert.ToInt32 returns for false and true.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbInstallationRequired
    {
        No = 0,
        Yes = 1
    }

    /// <summary>
    /// Numbering starts at 1, so 0 has no member, and default(AbItemAttribute) is an unnamed value.
    /// Adding 24 to Attribute1 through Attribute5 gives 25 to 29, the numbers of fltItemAttribute1
    /// through fltItemAttribute5 in AbMasterListType.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbItemAttribute
    {
        Attribute1 = 1,
        Attribute2 = 2,
        Attribute3 = 3,
        Attribute4 = 4,
        Attribute5 = 5,
    }

    /// <summary>
    /// Fresh is 0 and is what an unset job work type reads as.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbJobWorkType
    {
        Fresh = 0,
        ReWork = 1,
        Rejection = 2
    }

    /// <summary>
    /// Values 0 to 11 with no gap. Print is 0 and therefore the default.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbFileTypes
    {
        Print = 0,
        PrintPreview = 1,
        Excel = 2,
        PDF = 3,
        CSVTXT = 4,
        Image = 5,
        Prnx = 6,
        XML = 7,
        TemplateDefault = 8,
        NotRequired = 9,
        MDB = 10,
        Repx=11,
    }

    /// <summary>
    /// Zero is -1 while AsPerCurrency takes 0, so casting the integer 0 gives AsPerCurrency, not
    /// Zero. One through Five cast to their own digit counts, for example (int)Two is 2. Reading
    /// the number directly as a digit count would give -1 for Zero and 0 for AsPerCurrency.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbItemRateDecimal
    {
        AsPerCurrency = 0,
        Zero = -1,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5
    }

    /// <summary>
    /// Values 0 to 6 with no gap; Regular is 0 and is the default.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbItemDrugType
    {
        Regular = 0,
        Schedule_H1 = 1,
        H1_Anti_TB = 2,
        Schedule_H = 3,
        Schedule_G = 4,
        Schedule_J = 5,
        NRX = 6
    }

    /// <summary>
    /// Declaration order differs from numeric order, and Enum.GetValues returns members sorted by
    /// value, not as written here. That sorted order is 0, 2, 3, 4, 5, 6, 8, 11, 16 up to 21, 48,
    /// 66, 79, 83, 170, 2101, 2102 and 2103. So SalesCreditNote (5) comes before SalesDebitNote
    /// (6), and ItemMaster (2103) comes after Customer and Vendor. Integers such as 1 or 7 cast to
    /// unnamed values.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbExportVoucherType
    {
        None =0,
        //Sales
        SalesInvoice = 4,
        SalesDebitNote = 6,
        SalesCreditNote = 5,
        SalesReturn = 8,

        //Purchase
        PurchaseBill = 18,
        JobWorkOutwardInvoice=48,
        JobWorkInwardInvoice=79,
        PurchaseDebitNote = 20,
        PurchaseCreditNote = 19,
        PurchaseReturn = 21,
        InvoiceAgainstJobcard=83,

        //POS
        POSInvoice = 66,

        //Order
        SalesOrder = 2,
        PurchaseOrder =16,

        //Delivery
        Dispatch = 3,
        GoodsReceiptNote =17,
        SalesReturnChallan =11,
        PurchaseReturnChallan=170,

        //Masters
        ItemMaster = 2103,
        Customer=2101,
        Vendor=2102
    }

    /// <summary>
    /// The only member is CompanyConfiguration at 0, so it is also the default value of any field
    /// of this type.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbHelpSystemUIName
    {
        CompanyConfiguration = 0,
    }

    /// <summary>
    /// Values 0 to 4; SharesListed is 0 and is the default.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbInvestmentType
    {
        SharesListed = 0,
        SharesNonListed = 1,
        Debentures = 2,
        Bond = 3,
        MutualFund = 4,
    }

    /// <summary>
    /// Values 0 to 29 with no gap. Application is 0 and so is what an unset value reads as. Each
    /// member holds only a number; this set carries no path text itself.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbFilePath
    {
        Application = 0,
        Reports = 1,
        Resource = 2,
        Configuration = 3,
        Users = 4,
        Temp = 5,
        Synchronization = 6,
        Backup = 7,
        Help = 8,
        XMLSchema = 9,
        ImportLog = 10,  
        ImportExcelFormat = 11,
        WindowsTemp = 12,
        MDBData=13,
        UpdateStructure = 14,
        GridConfig = 15,
        ServiceLog = 16,
        HtmlMails = 17,
        docLink=18,
        docBlankFormat=19,
        GSTRFiling=20,
        Whatsapp=21,
        AmazonReport=22,
        DocumentAttachment=23,
        QueryTracing=24,
        ExportExcelData=25,
        SamplePrintFormat=26,
        VoucherJSON=27,
        pfxDigiSignCertificate=28,
        Script =29
    }

    /// <summary>
    /// Values 0 to 5. Each name uses the letters of .NET custom date format patterns: dd for day,
    /// MM for month, and yyyy or yy for year. ddMMyyyy at 0 is the default.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbExcelDateFormat
    {
        ddMMyyyy = 0,
        ddMMyy = 1,
        MMddyyyy = 2,
        MMddyy = 3,
        yyyyMMdd = 4,
        yyMMdd = 5
    }

    /// <summary>
    /// Normal is 0 and is the default; Parent is 1.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbGetItemInfoCallingFrom
    {
        Normal = 0,
        Parent = 1
    }

    /// <summary>
    /// FixAmount is 0, so an unset calculation mode reads as FixAmount; Percentage is 1.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscate()]
    [global::SmartAssembly.Attributes.DoNotObfuscateType()]
    public enum AbIncentiveCalculation
    {
        FixAmount = 0,
        Percentage = 1
    }
}
