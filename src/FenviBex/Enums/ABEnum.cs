/*
 * Declares only enums, with no logic, that give names to fixed sets of choices used across the
 * program. Some rely on implicit numbering from zero, so inserting or reordering members there
 * changes the integer of every later member. Others pin explicit, sometimes sparse values that
 * must be kept exactly as written. Three enums carry DataContract and EnumMember attributes, so
 * the data contract serializer writes those members by name rather than by number, and renaming
 * such a member changes what is serialized.
 */
using System;
using System.Runtime.Serialization;


namespace FenviBex
{
    
    /// <summary>
    /// Implicitly numbered in declaration order, from gender = 0 to opening_loyality_points = 22.
    /// ToString() returns the lowercase identifier verbatim, for example "loyalty_card_type_id", so
    /// renaming a member changes that text.
    /// </summary>
    public enum ABBulkUpdatePOSCustmerMaster
    {
        gender,
        dob,
        loyalty_card_type_id,
        card_no,
        anniversary,
        spouse_name,
        address,
        country,
        state_id,
        city_id,
        pin,
        phone,
        email,
        longitude,
        latitude,
        pass_word,
        referal_code,
        shipping_address,
        other_area,
        bank_name,
        ifsc_code,
        account_no,
        opening_loyality_points
    }
    
    /// <summary>
    /// Members run from item_id = 0 to purchase_misc_3 = 20. Names repeated in
    /// ABBulkUpdateItemMaster do not share integers: sales_rate is 8 here but 11 there. Convert
    /// between the two enums by name, never by casting the number.
    /// </summary>
    public enum ABBulkUpdateSubItemMaster
    {
        item_id,
        inactive,
        attribute1_id,
        attribute2_id,
        attribute3_id,
        attribute4_id,
        attribute5_id,
        barcode,
        sales_rate,
        sales_misc_1,
        sales_misc_2,
        sales_misc_3,
        rate_per,
        mrp,
        min_rate,
        purchase_rate,
        rate_per_purchase,
        markup_percentage,
        purchase_misc_1,
        purchase_misc_2,
        purchase_misc_3
    }

    /// <summary>
    /// Implicitly numbered from group_id = 0 to barcode_prefix = 67, in declaration order.
    /// </summary>
    public enum ABBulkUpdateItemMaster
    {
        group_id,
        item_category_id,
        itm_type,
        drug_type,
        project_attribute,
        inactive,
        /// <summary>
        /// The capital S is kept in ToString(), giving "Separate_pack_unit" where every other
        /// member of this enum is lowercase.
        /// </summary>
        Separate_pack_unit,
        stock_unit_id,
        pack_unit_id,
        procurement,
        gst_classification_id,
        sales_rate,
        sales_misc_1,
        sales_misc_2,
        sales_misc_3,
        sales_gl_id,
        wholesale_rate,
        dealer_rate,
        purchase_rate,
        purchase_misc_1,
        purchase_misc_2,
        purchase_misc_3,
        purchase_gl_id,
        minimum_level,
        maximum_level,
        inventory_gl_id,
        batch_wise_inventory,
        skip_multi_mrp,
        serial_tracking,
        print_barcode,
        udf1,
        udf2,
        udf3,
        udf4,
        udf5,
        stock_vs_pack,
        batch_wise_rate,
        depreciation_gl_id,
        sub_item_applicable,
        rate_per,
        rate_per_purchase,
        gst_input_not_applicable,
        ask_udf_in_document,
        garment_item_type,
        vat_tax_id,
        mrp,
        markup_percentage,
        specification_template_id,
        free_template_id,
        suggested_template_id,
        rm_item_id,
        project_revenue_category_id,
        attribute1_id,
        attribute2_id,
        attribute3_id,
        attribute4_id,
        attribute5_id,
        input_dimension,
        sales_description,
        purchase_description,
        barcode,
        min_rate,
        brand_id,
        rack_box,
        packet_barcode,
        weigh_scale_barcode,
        einvoice_description,
        barcode_prefix
    }
    
    /// <summary>
    /// The blank line does not restart numbering. Normal through GarmentUnique are 0 to 3,
    /// JwlMetalGold continues at 4, and CashewRCN ends at 14.
    /// </summary>
    public enum ABBusinessItemType
    {
        Normal,
        GarmentFix,
        GarmentLot,
        GarmentUnique,

        JwlMetalGold,
        JwlMetalSilver,
        JwlPlainJewelleryGold,
        JwlPlainJewellerySilver,
        JwlStuddedJewelleryGold,
        JwlPreciousStone,
        JwlNonPreciousStone,
        JwlAlloy,
        OpticalLenseItem,
        MachineInstallation,
        CashewRCN
    }

    /// <summary>
    /// None = 0 is the default value. Because only EnumMember members are part of the contract, any
    /// member added here needs the attribute to serialize. ContractingProject is 20.
    /// </summary>
    [DataContract(Name = "ABBusinessType")]
    public enum ABBusinessType
    {
        [EnumMember] None,
        [EnumMember] Books_Stationary,
        [EnumMember] Electronics,
        [EnumMember] Garment_Store,
        [EnumMember] Food_Restaurant,
        [EnumMember] Hotels,
        [EnumMember] Jobwork_Repair,
        [EnumMember] Mobile_Store,
        [EnumMember] Pharmacy,
        [EnumMember] Professional_Services,
        [EnumMember] Security_Services,
        [EnumMember] Tour_Travel,
        [EnumMember] Trading_Business,
        [EnumMember] Grocery_Store,
        [EnumMember] Manufacturing,
        [EnumMember] Retail_Counter,
        [EnumMember] Retail_Chain_Store,
        [EnumMember] Automobile,
        [EnumMember] Jewellery,
        [EnumMember] Optician,
        [EnumMember] ContractingProject
        
    }
    
    /// <summary>
    /// Uses explicit, non-contiguous codes, with Task = 151 and Appointment = 152, so the integers
    /// carry meaning beyond position.
    /// </summary>
    public enum ABCRMActionSourceType
    {
        None = 0,
        Task = 151,
        Appointment = 152,
    }
    
    /// <summary>
    /// Contact = 2084 and Lead = 150 equal the same members of ABCRMRelatedToType, so casting the
    /// integer between the two enums keeps those names.
    /// </summary>
    public enum ABCRMCommunicationSourceType
    {
        None = 0,
        Contact = 2084,
        Lead = 150,
    }
    
    /// <summary>
    /// Connected = 0, so an unassigned field of this type reads as Connected.
    /// </summary>
    public enum ABCRMCommunicationStatus
    {
        Connected = 0,
        NotConnected = 1
    }
    
    public enum ABCRMMobDashboadLeadDetailType
    {
        Summary,
        FreshDetail,
        InProgressDetail,
        DeadDetail,
        SubscribedDetail
    }
    
    /// <summary>
    /// YTD = 0, MTD = 1, FTD = 2 by position.
    /// </summary>
    public enum ABCRMMobDashboadPeriodType
    {
        YTD,
        MTD,
        FTD
    }
    
    public enum ABCRMMobDashboadSalesDetailType
    {
        StateWise,
        CityWise,
        ProductTypeWise,
        PartnerWise,
        MonthWise
    }
    
    public enum ABCRMPartnerDigital
    {
        Both,
        Partner,
        Digital
    }
    
    /// <summary>
    /// Extends the codes of ABCRMCommunicationSourceType with CustomerCareTicket = 155 and
    /// Installation = 175. Any other integer cast to this type has no name, and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    public enum ABCRMRelatedToType
    {
        None = 0,
        Contact = 2084,
        Lead = 150,
        CustomerCareTicket = 155,
        Installation = 175,
    }

    public enum ABCRMUserPreferedLanguage
    {
        None = 0,
        Hindi = 1,
        English = 2
    }

    public enum ABCRMUserType
    {
        MarketingManager,
        AccountManager,
        SupportTeam,
        Admin,
        FeedBackTeam,
        TeleCaller,
        SalesCordinator,
        SupportManager,
        SalesManager,
        TrainingManager,
        TrainingExecutive,
        FeedBackManager,
        PartnerCordinator,
        PartnerSalesHead,
        PartnerFieldManager,
        Partner,
        PartnerSupportTeam
    }

    public enum ABCRM_Collaborator
    {
        Owner,
        Normal
    }

    public enum ABCRM_ContactType
    {
        Customer,
        Vendor,
        Prospect,
        POSCustomer,
        Contact,
        InternalTeam
    }

    public enum ABCRM_MailingPreference
    {
        Residence,
        Office
    }
    
    /// <summary>
    /// The numbers differ from ABCustomFieldsType even where the names match. ItemDocumentAttribute
    /// is 16 here but 8 there, so mapping between the two must go by name.
    /// </summary>
    public enum ABCaptionType
    {
        Nothing = 0,
        LocationLabel = 1,
        CustomerLabel = 2,
        SalesCustomField = 3,
        CustomerCustomField = 4,
        POSCustomerCustomField = 5,
        SalesBillingSetupItemLevel = 6,
        SalesBillingSetupDocumentLevel = 7,
        VendorLabel = 8,
        PurchaseCustomField = 9,
        VendorCustomField = 10,
        PurchaseBillingSetupItemLevel = 11,
        PurchaseBillingSetupDocumentLevel = 12,
        InventoryCustomField = 13,
        ItemMasterCustomField = 14,
        SerialCaption = 15,
        ItemDocumentAttribute = 16,
        FixedAssetAttribute = 17,
        ItemMasterAttribute = 18,
        SubItemMasterAttribute = 19,
        LedgerAttribute = 20,
        SalaryCustomField = 21,
        SalaryCustomFieldAlias = 22,
        EmployeeCustomField = 23,
        TimesheetAttribute = 24
    }

    public enum ABCashBankReceiptPaymentOption
    {
        CommonVouher,
        SeperateVouher,
        DoNotUse,
    }
    
    public enum ABCessApplicable
    {
        Central,
        State,
        Both,
        None
    }
    
    /// <summary>
    /// Starts at Bright = 1, so the members run from 1 to 15 (office). The default value 0 has no
    /// name, and Enum.IsDefined(typeof(ABChartPallet), 0) is false.
    /// </summary>
    public enum ABChartPallet
    {
        Bright=1,
        HarmonyLight,
        Ocean,
        Pastel,
        Soft,
        SoftPastel,
        Vintage,
        Violet,
        Carmine,
        DarkMoon,
        DarkViolet,
        GreenMist,
        SoftBlue,
        Material,
        office
    }
    
    /// <summary>
    /// Currency = 0 is the default for an unset widget.
    /// </summary>
    public enum ABChartWidegtDataType
    {
        Currency=0,
        Integer=1,
        Decimal=2
    }

    public enum ABCheckBatchExpiryInSales
    {
        Allowed=0,
        Disallowed=1
    }
    
    /// <summary>
    /// NotRequired = 0 makes "no duplicity check" the default value.
    /// </summary>
    public enum ABCheckItemDuplicityBasedOn
    {
        NotRequired=0,
        Name=1,
        Barcode=2,
        ItemGroupwiseName=3
    }

    /// <summary>
    /// Web = 0 through MobileEssential = 3 by position.
    /// </summary>
    public enum ABClientType
    {
        Web,
        Desktop,
        Mobile,
        MobileEssential
    }
    
    /// <summary>
    /// None takes 0, so Sunday = 1 through Saturday = 7. This is one higher than System.DayOfWeek,
    /// where Sunday is 0.
    /// </summary>
    public enum ABCommonWeeklyOff
    {
        None,
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }
    
    /// <summary>
    /// Explicit codes out of numeric order: Email 1080, WhatsApp 1082, SMS 1108. Enum.GetValues
    /// sorts by value, so it yields Email, WhatsApp, SMS rather than the declaration order.
    /// </summary>
    public enum ABCommunicationMode
    {
        Email=1080,
        SMS=1108,
        WhatsApp=1082
    }

    public enum ABConstitution
    {
        Individual=0,
        Partnership=1,
        PrivateLtd=2,
        PublicLtd=3,
        Proprietorship=4
    }

    public enum ABContractRevenueRecognition
    {
        AccruedRevenueExpense=0,
        DefferedRevenueExpense=1     
    }
    
    public enum ABCouponCalculateOn
    {
        Percentage=0,
        Amount=1
    }
    
    public enum ABCouponUsage
    {
        SingleUse=0,
        MultiUse=1
    }

    public enum ABCreditCardType
    {
        Master=0,
        Visa=1,
        Amex=2,
        Diner=3
    }
    
    /// <summary>
    /// The contract serializes these five members by name. By number they are String = 0 through
    /// Master = 4, so String is the default.
    /// </summary>
    [DataContract(Name = "ABCustomFieldValueType")]
    public enum ABCustomFieldValueType
    {
        [EnumMember]  String,
        [EnumMember]  Numeric,
        [EnumMember]  Currency,
        [EnumMember]  Date,
        [EnumMember]  Master
    }
    
    public enum ABCustomFieldsType
    {
        /// <summary>
        /// None is -1, so default(ABCustomFieldsType), which is 0, is SalesDocumentUDF, not None.
        /// An unset field reads as a sales document UDF.
        /// </summary>
        None=-1,
        SalesDocumentUDF=0,
        CustomerMasterUDF=1,
        PurchaseDocumentUDF=2,
        VendorMasterUDF=3,
        ItemMasterUDF=4,
        InventoryDocumentUDF=5,
        EmployeeMasterUDF=6,
        LedgerDocumentAttribute=7,
        ItemDocumentAttribute=8,
        FixedAssetAttribute=9,
        ItemMasterAttribute=10,
        SubItemMasterAttribute=11,
        ServiceItemDescription=12,
        TimesheetAttribute=13,
        POSCustomerMasterUDF=14
    }

    public enum ABCustomerCareUrgency
    {
        Low = 0,
        Medium = 1,
        High = 2,
    }
    
    public enum ABCustomerComplaintStatus
    {
        Open = 0,
        Closed = 1
    }

    /// <summary>
    /// Customer = 0 is the default label. The trailing comma after Student adds no member.
    /// </summary>
    public enum ABCustomerLabel
    {
        Customer = 0,
        Client = 1,
        Tenant = 2,
        Patient = 3,
        Donor = 4,
        Member = 5,
        Student = 6,
    }
    
    /// <summary>
    /// MySQL = 0 is the default mode.
    /// </summary>
    public enum ABDBMode
    {
        MySQL,
        MDB
    }
    
    public enum ABDashboardFigure
    {
        /// <summary>
        /// Thousand = 0 and Lakh = 1.
        /// </summary>
        Thousand,
        Lakh,
    }

    /// <summary>
    /// Declared out of numeric order. Enum.GetValues returns Main 6501, CRM 6502, Customer 6504,
    /// ESS 6505, Vendor 6507, Finance 6508, CVSS 6511. No member is 0, so the default value has no
    /// name.
    /// </summary>
    public enum ABDashboardType
    {
        Main = 6501,
        Finance = 6508,
        Customer = 6504,
        Vendor = 6507,
        CRM = 6502,
        CVSS = 6511,
        ESS = 6505,
    }
    
    /// <summary>
    /// Shares the layout of ABCommonWeeklyOff. Casting a System.DayOfWeek straight across is off by
    /// one: DayOfWeek.Monday (1) becomes ABDayOfWeek.Sunday.
    /// </summary>
    public enum ABDayOfWeek
    {
        None,
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }
    
    public enum ABDaysInMonth
    {
        ActualDays,
        WorkingDays,
        FixedDays,
    }
    
    /// <summary>
    /// Explicit, mostly consecutive codes starting at Cash = 1. Values 12 and 13 are skipped, so
    /// (ABDefaultLedger)12 has no name. Zero is also unnamed.
    /// </summary>
    public enum ABDefaultLedger
    {
        Cash = 1,
        AccountsReceivable = 2,
        AccountsPayable = 3,
        AccountsReceivableAdvance = 4,
        AccountsPayableAdvance = 5,
        RoundOff = 6,
        Sales = 7,
        Purchase = 8,
        Inventory = 9,
        InterBranchIssue = 10,
        InterBranchReceipt = 11,
        Discount = 14,
        TDSReceivable = 15,
        DelayInterest = 16,
        BankCharges = 17,
        Fluctuation = 18,
        TDSPayable = 19,
        GSTRecoverableNonBondedExport = 20, 
        ProvisionalGSTPaidOnImport = 21,
        ESIPayable = 22,
        ESIExpense = 23,
        PFPayable = 24,
        PFExpense = 25,
        TDSOnSalaryPayable = 26,
        ProfessionalTaxPayable = 27,
        LWFExpense = 28,
        LWFPayable = 29,
        SalaryOvertimeExpense = 30,
        EmployeeLoanAccounts = 31,
        EmployeeAdvanceAccounts = 32,
        SalaryPayable = 33,
        WagesPayable = 34,
        GSTCashAccounts = 35,
        InputCGST_GL = 36, 
        InputSGST_GL = 37,
        InputIGST_GL = 38,
        OutputCGST_GL = 39,
        OutputSGST_GL = 40,
        OutputIGST_GL = 41,
        RevChargeCGST_GL = 42, 
        RevChargeSGST_GL = 43,
        RevChargeIGST_GL = 44,
        CessOnGSTOutput = 45,
        CessOnGSTIntput = 46,
        ReserveAndSurplus = 47,
        ProfitAndLossForTheYear = 48,
        StockInTradeBalanceSheet = 49,
        ClosingStockInTradeProfitAndLoss = 50,
        LeaveExpense = 51,
        IndemnityExpense = 52,
        IndemnityPayable = 53,
        BonusExpense = 54,
        GSTTDSCGST_GL = 55, 
        GSTTDSSGST_GL = 56,
        GSTTDSIGST_GL = 57,
        OpeningStockInTradeProfitAndLoss = 58,
        DifferenceInOpeningBalance = 59,
        StateCessOnGSTOutput = 60,
        StateCessOnGSTIntput = 61,
        TCSDeductedMarketPlace = 62,
        ChargesGLMarketPlace = 63,
        GSTPenaltyLateFee = 64,
        VPFPayable = 65,
        OtherCessOnGSTOutput = 66,
        OtherCessOnGSTIntput = 67,
        ProvisionalCostOfMaterial = 68,
        ProvisionalCostOfService = 69,
        CostOfGoodsSoldMaterial = 70,
        CostOfGoodsSoldService = 71,
        CostOfGoodsSoldInterCompany = 72,
        UnbilledReceivables = 73,
        UnbilledPayable = 74,
        WorkInProgressMaterial = 75,
        WorkInProgressService = 76,
        RetentionReceivablePrimaryAcceptance = 77,
        RetentionReceivableFinalAcceptance = 78,
        RetentionReceivableOthers = 79,
        RetentionPayablePrimaryAcceptance = 80,
        RetentionPayableFinalAcceptance = 81,
        RetentionPayableOthers = 82,
        ExpenseAccount_CustomDuty = 83,
        ProvisionalExpenseAccount_CustomDutyPayable = 84,
        ExpenseAccount_ClearingAgent = 85,
        ProvisionalExpenseAccount_ClearingAgentPayable = 86,
        ExpenseAccount_FreightOnPurchase = 87,
        ProvisionalExpenseAccount_FreightOnPurchasePayable = 88,
        ExpenseAccount_InsuranceOnPurchase = 89,
        ProvisionalExpenseAccount_InsuranceOnPurchasePayable = 90,
        ExpenseAccount_OtherExpenseOnPurchase = 91,
        ProvisionalExpenseAccount_OtherExpenseOnPurchasePayable = 92,
        /// <summary>
        /// The two salary posting entries jump from 92 to 200, which leaves 93 to 199 unnamed.
        /// </summary>
        BasicSalaryPostingGL = 200,
        BasicWagesPostingGL = 201
    }
    
    /// <summary>
    /// Starts at 1, so CostOfService is 2, CostOfManpower is 3 and OtherCost is 4. The default 0
    /// has no name.
    /// </summary>
    public enum ABDefaultLedgerGroup
    {
        CostOfMaterial = 1,
        CostOfService,
        CostOfManpower,
        OtherCost,
    }
    
    /// <summary>
    /// OrderBased = 0 is the default.
    /// </summary>
    public enum ABDeliveryDateInOrder
    {
        OrderBased=0,
        LineItemBased=1,
        Notrequired=2
    }

    public enum ABDepreciationRule
    {
        IncomeTax = 0,
        CompanyAct =1 
    }
    
    public enum ABDepreciation_ValuationMethod
    {
        StraightLineMethod = 0,
        WrittenDownMethod =1
    }

    public enum ABDevlopmentArea
    {
        Entry = 0,
        Master = 1,
        Reports = 2,
        DocumentFormat = 3
    }

    public enum ABDevlopmentPriority
    {
        Desirable,
        Urgent,
        WorkStopper
    }

    public enum ABDevlopmentType
    {
        IssueBug = 0,
        Requirement = 1,
        Suggestion = 2
    }

    public enum ABDigitalSignature
    {
        NotRequired=0,
        PFXServerBased=1,
        DongleClientBased=2,
    }
    
    /// <summary>
    /// Both = 1 sits between Sales = 0 and POS = 2, so comparisons like "value &lt;= POS" do not
    /// group the options by meaning.
    /// </summary>
    public enum ABDisplayLastRate
    {
        Sales=0,
        Both=1,
        POS=2,
        None=3,
    }

    /// <summary>
    /// Not marked [Flags]. All = 4 is an ordinary value, not a bitwise union of Create and Edit,
    /// and the events from 5 to 11 come after it numerically.
    /// </summary>
    public enum ABDocumentEvent
    {
        NotRequired = 0,
        Create = 1,
        Edit = 2,
        OnApproved = 3,
        All = 4,
        VoucherCancel = 5,
        ForApproval=6,
        EInvoice=7,
        EWay=8,
        EInvoiceCancel=9,
        CloseDocument = 10,
        UpdateLogistic=11
    }

    /// <summary>
    /// Current = 0 and Left = 1 match ABEnterpriseAnalysisOption, so those two values survive a
    /// cast between the enums, but Both = 2 becomes Trial.
    /// </summary>
    public enum ABEmpCurrentLeft
    {
        Current = 0,
        Left = 1,
        Both = 2
    }

    public enum ABEnterpriseAnalysisOption
    {
        Current = 0,
        Left = 1,
        Trial = 2,
        NotActive=3,
        RenewalDue=4,
        TrainingStatus=5
    }

    /// <summary>
    /// Serialized by name, so the lowercase partner_ members go out as written, for example
    /// "partner_ca". Trial = 0 is the default value.
    /// </summary>
    [DataContract(Name = "ABEnterpriseCreationMode")]
    public enum ABEnterpriseCreationMode
    {
        [EnumMember] Trial , 
        [EnumMember]  BuyNow,
        [EnumMember] partner_ca,
        [EnumMember] partner_developer,
        [EnumMember] partner_expert,
        [EnumMember] partner_sales
    }
}
