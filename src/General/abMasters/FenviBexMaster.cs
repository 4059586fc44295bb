/*
 * Declares the general enumerations for menus, months, partners, modules, logs and miscellaneous
 * master screens. Most members give explicit numbers, but AbMenuType after its first member and
 * the whole of AbOTPFor take implicit numbers that count up by one in declaration order. For those
 * types, adding a member in the middle moves every later value. The enums carry no logic, and
 * their values only matter to code that casts, compares or stores them.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    #region General Master

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMenuType
    {
        /// <summary>
        /// Only InactiveMenu is numbered; the rest count on from it, so VisibleMenu is 1 and
        /// Seperator is 6.
        /// </summary>
        InactiveMenu = 0,
        VisibleMenu,
        NonVisibleMenu,
        ActionMenu,
        ControlActionMenu,
        SystemMenu,
        Seperator
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbOrderRoutingBasedOn
    {
        /// <summary>
        /// 0 is NotRequired, so an unset AbOrderRoutingBasedOn field reads as no routing.
        /// </summary>
        NotRequired = 0,
        PincodeBased = 1,
        GPSBased = 2
    }
       
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPartnerRateType
    {
        /// <summary>
        /// Default 0 maps to INR.
        /// </summary>
        INR = 0,
        USD = 1
    }

    

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMonthFullName
    {
        /// <summary>
        /// Numbered 1 to 12 like DateTime.Month, so (AbMonthFullName)date.Month gives the matching
        /// member; 0 has no name.
        /// </summary>
        January = 1,
        Feburary = 2, 
        March = 3,
        April = 4,
        May = 5,
        Jun = 6,
        July = 7,
        August = 8, 
        September = 9,
        October = 10,
        November = 11,
        December = 12
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMonth
    {
        /// <summary>
        /// Uses the same 1–12 numbering as AbMonthFullName, so casting one to the other through int
        /// pairs JAN with January.
        /// </summary>
        JAN = 1,
        FEB = 2,
        MAR = 3,
        APR = 4,
        MAY = 5,
        JUN = 6,
        JUL = 7,
        AUG = 8,
        SEP = 9,
        OCT = 10,
        NOV = 11,
        DEC = 12
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbNepaliMonth
    {
        /// <summary>
        /// Also numbered 1 to 12. Casting between this and the Gregorian month enums matches by
        /// number only, so Baishakh and JAN share the value 1.
        /// </summary>
        Baishakh = 1,
        Jesth = 2,
        Ashad = 3,
        Shrawan = 4,
        Bhadra = 5,
        Ashwin = 6,
        Kartik = 7,
        Mangsir = 8,
        Poush = 9,
        Magh = 10,
        Falgun = 11,
        Chaitra = 12
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPartnerConversionStatus
    {
        /// <summary>
        /// Open is 0, so it is the default status.
        /// </summary>
        Open = 0,
        Rejected = 1,
        Converted = 2
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbProductionLinkedTo
    {
        None = 0,
        SalesOrder = 1
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbReceiptIssue
    {
        /// <summary>
        /// Receipt is 0 and Issue is 1.
        /// </summary>
        Receipt = 0,
        Issue = 1
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbOTPFor
    {
        /// <summary>
        /// No member has an explicit number, so the values run from 0 (ae_signup_confirmation) to 8
        /// (LoyalityPointsReedem). ToString returns these names exactly as written, including their
        /// case and underscores.
        /// </summary>
        ae_signup_confirmation,
        ae_forgotpassword,
        ae_updateprofile,
        loginCalveRia,
        update_offline_payment,
        ICICI_Payment_Confirmation,
        LoginCRM,
        CRMChangePassword,
        LoyalityPointsReedem
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbOrderPaymentRefundMode
    {
        /// <summary>
        /// Cheque is 0, so it is the default refund mode.
        /// </summary>
        Cheque = 0,
        NEFT = 1
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPartnerTransactionType
    {
        /// <summary>
        /// Numbered 0 to 6 in declaration order.
        /// </summary>
        Receipt = 0,
        Payment = 1,
        Cost_Of_License = 2,
        Scheme_Paid = 3,
        Others = 4,
        Reseller_Incentive = 5,
        Coupon_Purchase = 6
    }
    
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMobileDashBoardType
    {
        /// <summary>
        /// The trailing comma after ESS adds no member.
        /// </summary>
        Management = 0,
        FieldsTeam = 1,
        Employee = 2,
        ESS = 3,
    }
       
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMenuWorkFlowType
    {
        /// <summary>
        /// None is 0, and the workflow kinds follow from 1 to 7.
        /// </summary>
        None = 0,
        Master = 1,
        Transaction = 2,
        Report = 3,
        Configurations=4,
        DashBoard = 5,
        Miscellaneous = 6,
        Dropouts = 7
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbModules
    {
        /// <summary>
        /// Customer is 0, so a default AbModules value is Customer, not an empty module.
        /// </summary>
        Customer = 0,
        Supplier = 1,
        POS = 2,
        Finance = 3,
        Inventory = 4,
        Production = 5,
        Employee = 6,
        Asset = 7,
        ABCRM = 8,
        General = 9,
        InternalCRM = 10
    }
    

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMiscLogType
    {
        /// <summary>
        /// Generic (0) and UpdateAttendance (1) come before the setup entries, which take 2 to 11.
        /// </summary>
        Generic = 0,
        UpdateAttendance = 1,

        CompanyBasicSetup = 2,
        CompanyFinanceSetup = 3,
        CompanyGeneralSetup = 4,
        CompanyInventorySetup = 5,
        CompanyPurchaseSetup = 6,
        CompanySalesSetup = 7,
        HROtherSetup = 8,
        HROvertimeSetup = 9,
        HRStatutorySetup = 10,
        HRSalarySetup = 11,
    }
    
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMiscellaneousMenuMaster
    {
        /// <summary>
        /// None is 0 and is the only value below 2001. Every other member falls between 2001 and
        /// 2236.
        /// </summary>
        None = 0,
        
        #region Generic

        /// <summary>
        /// The numbers are not in declaration order or contiguous. For example,
        /// DocumentCategory_Finance is 2039 and DocumentCategory_Sales is 2016, so sorting by value
        /// does not follow this listing.
        /// </summary>
        DocumentCategory_Finance = 2039,
        DocumentCategory_Inventory = 2045,
        DocumentCategory_Purchase = 2018,
        DocumentCategory_Sales = 2016,
        GSTClassification = 2001,
        DispatchFrom = 2217,
        Brand = 2209,
        WorkSite = 2226,
        Investment = 2093, 
        AssetGroup = 2052,
        ItemGroup = 2033,
        UnitOfMeasurement = 2020,
        COAGroups = 2028,
        PartyCategory_Customer = 2010,
        PartyCategory_Supplier = 2011,

        /// <summary>
        /// The numbers jump from 2023 to 2235 and 2236 within consecutive lines.
        /// </summary>
        PaymentTerms = 2023,
        PaymentStageMaster =2235,
        ProgressMilestonePayment = 2236,
        PriceCategory_Purchase = 2013,
        PriceCategory_Sales = 2012,
        SalesExecutive = 2026,
        State = 2031,
        Territory = 2022,
        Transporter = 2024,
        LedgerAttributes = 2015,
        TimesheetAttributes = 2095,
        ItemAttributes = 2003,
        FixedAssetAttributes = 2081,
        ItemMasterAttributes = 2082,
        SubItemMasterAttributes = 2083,
        ItemCategory = 2002,
        City = 2025,
        ExpenseHead = 2097,
        Agent_Broker = 2027,
        BankRef = 2038,
        SkillSet = 2048,
        EmployeeDesignation = 2049,
        EmployeeDepartment = 2050,
        EmployeeCategory = 2051,
        EmployeeShift = 2058,
        ProductionFloor = 2054,
        MappingCodeMaster = 2043,
        Currency=2030,
        TaxCodeMaster=2042,
        EmployeeLateInRule = 2059,
        EmployeeEarlyOutRule = 2060,
        ItemSpecificationType = 2067,
        ItemSpecificationTemplate = 2068,
        ItemSpecificationValues = 2069,
        FreeItemTemplate = 2070,
        SuggestedItemTemplate = 2071,
        ItemSpecificationGroup = 2072,

        #endregion

        #region ABCRM

        /// <summary>
        /// ABCRM codes 2084–2092 are consecutive, apart from ProspectCategory (2223), which is
        /// declared among them.
        /// </summary>
        ABCRM_Contact = 2084,
        ABCRM_ProspectCustomer = 2085,
        ABCRM_Source = 2086,
        ABCRM_ClosureReason = 2087,
        ABCRM_LeadStage = 2088,
        ProspectCategory = 2223,
        ABCRM_TaskType = 2089,
        ABCRM_CustomerCareCategory = 2090,
        ABCRM_CustomerCareSubCategory = 2091,
        ABCRM_CustomerCareTicketStatus = 2092,

        #endregion

        #region Speciality

        /// <summary>
        /// RCNBoiler (2224) sits well above the other members of this region, which use 2094–2099.
        /// </summary>
        JobcardServiceItem=2094,
        RouteMap = 2098,
        Manufacturer = 2099,
        RCNBoiler = 2224,

        #endregion
        
        /// <summary>
        /// These members fall outside any region and take 2211–2228.
        /// </summary>
        WorkSiteType = 2228,
        PortMaster = 2211,
        ShippingAddress = 2218,
        ShippingAddressPOS = 2225,
        UserRole = 2219,
        SalesTargetTemplate = 2220,
        PurchaseSchemeTemplate = 2221,
    }

    #endregion
}
