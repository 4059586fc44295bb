/*
 * Declares enumerations that give fixed names to option choices, categories, grid column kinds,
 * module identifiers and survey answers; there are no methods, fields or shared state. Each type
 * is an int-backed enum, and a member without an explicit value takes the previous value plus one,
 * starting at 0, so its position decides its number. Five types carry DataContract with EnumMember
 * on every member, which lets DataContractSerializer write those values by name rather than by
 * number. Inserting, removing or reordering members elsewhere changes the integers behind later
 * members, so any cast, comparison or stored number shifts with them.
 */
using System.Runtime.Serialization;
using System.Security.Policy;

namespace FenviBex
{
    /// <summary>
    /// With DataContractSerializer each member is written by its EnumMember name, which is the
    /// member name because no Value is set. Renaming a member changes the serialized text, while
    /// reordering changes only the in-memory ints. Unknown is 0, so an unassigned field holds it.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [DataContract(Name = "ABFileType")]
    public enum ABFileType
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Image_png,
        [EnumMember]
        Image_bmp,
        [EnumMember]
        Video_avi,
        [EnumMember]
        Excel,
    }

    /// <summary>
    /// Serialized by name like ABFileType; Subscription is 0 and so the default, and the offline
    /// variants follow as 1 through 5 in declaration order.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [DataContract(Name = "ABLicenseMode")]
    public enum ABLicenseMode
    {
        [EnumMember]
        Subscription,
        [EnumMember]
        Offline_Single,
        [EnumMember]
        Offline_Multi,
        [EnumMember]
        Offline_Multi_Location,
        [EnumMember]
        Offline_Lite,
        [EnumMember]
        Offline_Multi_Location_With_Mobile,
    }

    /// <summary>
    /// None is 0, so an unset value reads as None; SUBSCRIBING_EMAIL_VERIFY is 1, and both are
    /// serialized by name.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [DataContract(Name = "ABLinkType")]
    public enum ABLinkType
    {
        [EnumMember]
        None,
        [EnumMember]
        SUBSCRIBING_EMAIL_VERIFY,
    }

    /// <summary>
    /// Values are pinned explicitly from 0 to 4, so moving lines keeps their numbers, but editing a
    /// literal changes what a stored number means.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABItemProcurementType
    {
        AutoProductionOnIssue= 0,
        ProductionMakeToOrder = 1,
        ProductionMakeToStock = 2,
        Purchase = 3,
        PurchaseOnOrder = 4,
    }

    /// <summary>
    /// None is 0 and the default; the named sources run from Website = 1 to ContactDetailUpdate =
    /// 5.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABFeedbackFrom
    {
        None,
        
        Website,
        SalesFeedback,
        WebApp,
        MobileApp,
        ContactDetailUpdate,
    }

    /// <summary>
    /// Both is its own member with value 2, not a combination of Open (0) and Close (1).
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABFeedbackStatusFilter
    {
        Open,
        Close,
        Both
    }
    /// <summary>
    /// Device kinds are pinned to 0 through 4, so a stored number keeps naming the same device even
    /// if the lines are reordered.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABAttendanDeviceType
    {
        AdmsLive= 0,
        TimePro2 = 1,
        TimePro2MB = 2,
        TimePro3 = 3,
        Prototype = 4,
    }
    /// <summary>
    /// None = 0 is the default; the two AccruedEL members are separate choices at 3 and 4.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABOffCompensateMode
    {
        None,
        Presense,
        Overtime,
        AccruedEL_OnProcess,
        AccruedEL_OnAttendance,
    }

    /// <summary>
    /// EarlyOut is 1 and LateIn is 2, so a bitwise OR of the two gives 3, which is Both; None is 0.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABNegativeOverTimeEnum
    {
        None,
        EarlyOut,
        LateIn,
        Both,
    }

    /// <summary>
    /// Same layout as ABNegativeOverTimeEnum: EarlyIn = 1, LateOut = 2, and 1 | 2 = 3 = Both.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABOverTimeEnum
    {
        None,
        EarlyIn,
        LateOut,
        Both,
    }

    

    

    /// <summary>
    /// ActualDays is 0 and the default; the rest follow declaration order up to FixedDays = 2.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABLeaveDeductionBasedOn
    {
        ActualDays,
        WorkingDays,
        FixedDays,
    }
        /// <summary>
        /// Accrued = 0 and Deduct = 1, so a default-initialized value reads as Accrued.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABLeaveAccruedDeduct
    {
        Accrued,    
        Deduct,    
    }

        /// <summary>
        /// Married = 0 is the default, so an uninitialized field reads as Married rather than as an
        /// empty state.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABMaritalStatus
    {
        Married,    
        UnMarried,    
    }
  /// <summary>
  /// Declared from low to high, so the ints rise with the level (Low 0, Moderate 1, High 2). A test
  /// such as value &gt;= Moderate therefore selects Moderate and High.
  /// </summary>
  [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABHighLowModerate
    { 
        Low,
        Moderate,
          High,
        
    }

    /// <summary>
    /// Serialized by name through DataContractSerializer; Referral is 0 and the default.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [DataContract(Name = "ABPartnerCategory")]
    public enum ABPartnerCategory
    {
        [EnumMember]
        Referral,
        [EnumMember]
        Aspiring,
        [EnumMember]
        Master,
    }

    /// <summary>
    /// Also serialized by name; NormalUser = 0 is the default, and the other four follow as 1 to 4.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [DataContract(Name = "ABPartnerType")]
    public enum ABPartnerType
    {
        [EnumMember]
        NormalUser,
        [EnumMember]
        CA,
        [EnumMember]
        Developer,
        [EnumMember]
        Expert,
        [EnumMember]
        Sales,
    }

    /// <summary>
    /// Categories are numbered 0 to 5 in declared order; Demo and ClientDemo are separate members
    /// at 0 and 4.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABPartnerCommunicationCategory
    {
        Demo,
        Proposal,
        Queries,
        Followup,
        ClientDemo,
        Promotion,
    }
 /// <summary>
 /// Values are explicit and run downward from Excellent = 5 to Unregistered = -2, and the default,
 /// 0, is NothingToSay. For example, a test value &gt;= Poor keeps the five ratings 1 to 5 and
 /// leaves out NothingToSay, NotAvailable and Unregistered. Summing or averaging the raw ints with
 /// the negative members included pulls the result down.
 /// </summary>
 [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABICRMCustomerSatisfactionLevel
    {
        Excellent =5,
        VeryGood=4,
        Good=3,
        Average=2,
        Poor=1,
        NothingToSay=0,
        NotAvailable = -1,
        Unregistered = -2,
    }

/// <summary>
/// None is 0; the eight mapping kinds follow as 1 to 8, with AbWarehouse_Vs_VinculumWarehouse last
/// at 8.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABMappingType
    {
        None,
        ABDeductee_Vs_ExpressTDSDeductee,
        Location_Vs_Warehouse,
        ChildCompany_Vs_Customer,
        Item_Vs_SuggestedItem,
        Ghana_Standard_Taxcode,
        Ghana_Flat_Taxcode,
        Ghana_Exempted_Taxcode,
        AbWarehouse_Vs_VinculumWarehouse,

    }

/// <summary>
/// Pinned to Active = 0, Inactive = 1 and Internal = 2, so Active is the default.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABICRMEnterpriseStatus
    {
        Active = 0,
        Inactive =1,
        Internal=2,
    }
/// <summary>
/// Detailed = 0 and OverAll = 1, both set explicitly.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalCRMSalesAnaysisType
    {
        Detailed = 0,   
        OverAll=1,
    }

/// <summary>
/// Overall is 0 and the default grouping; the list ends with Industry at 6.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalCRMSalesAnaysisGroupOn
    {
        Overall,
        ProductType,
        Partner,
        State,
        AccountManager,
        UTM,    
        Industry,
            
    }
/// <summary>
/// Both (2) is a separate member. Digital | Partner is 0 | 1 = 1, which reads as Partner, so these
/// values cannot be OR-combined.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalCRMSalesAnaysisSource
    {
          Digital,  
        Partner,
        Both,
     }
/// <summary>
/// NotRequired is 0; Sales = 1 and Purchase = 2, so Sales | Purchase equals Both (3), while
/// NotRequired adds nothing under OR.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABFreeQtyOption
    {
        NotRequired,
        Sales,
        Purchase,
        Both,
    }

    /// <summary>
    /// Consumption = 0 is the default treatment; FloorTransfer is 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABIssueToProdFloorTreatAs
    {
        Consumption,
        FloorTransfer,
    }
 /// <summary>
 /// Fourteen summary groupings numbered 0 to 13 by position, from Partywise to Taxcodewise.
 /// Taxcodewise has no trailing comma, so a member appended after it needs one added first.
 /// </summary>
 [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInvoiceSummaryOption
    {
        Partywise,
        Salesmanwise,
        Monthwise,
        PartyCategorywise,
        Territorywise,
        ItemCategorywise,
        ItemGroupwise,
        HSNwise,
        Itemwise,
        Daywise,
        Locationwise,
        Counterwise,
        Tenderwise,
        Taxcodewise
    }

/// <summary>
/// StockValuation = 0 is the default rate basis; SalesRate is 1.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInterBranchIssueRateBasedOn
    {
        StockValuation,
        SalesRate,
    }

    /// <summary>
    /// AutoNumeric = 0 is the default coding mode; Manual is 2.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABItemCodingConfiguration
    {
        AutoNumeric,
        AutoGroupBased,
        Manual,
    }

   /// <summary>
   /// Five input modes numbered 0 to 4; the two barcode modes sit at 1 and 4, so a range test on
   /// the ints cannot pick out just those two.
   /// </summary>
   [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABItemDocumentAttributeInputAs
    {
        LineLevel,
        Barcode_MultiInSingleOut,
        MultipleForSingleLine,
        Matrix,
        Barcode_MultiInMultiOut
    }

   /// <summary>
   /// Eleven headings numbered 0 to 10: All is 0, Net_ITC_Available is 8, and the two Ineligible
   /// members are 9 and 10.
   /// </summary>
   [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABGstr3BITC
    {
        All,
        Import_of_Goods,
        Import_of_Services,
        Inward_Supplies_liable_to_Reverse_Charge,
        Inward_Supplies_from_ISD,
        All_Other_ITC,
        ITC_Reversed_As_per_rules_42_43_of_CGST_Rules,
        ITC_Reversed_As_per_rules_42_43_of_CGST_Rules_others,
        Net_ITC_Available,
        Ineligible_ITC_As_per_section_17,
        Ineligible_ITC_Others
    }
    /// <summary>
    /// The names begin with an underscore because a C# identifier cannot start with a digit. The
    /// first is pinned to 0 and the rest count up to 4. ToString keeps the underscore, for example
    /// _7A gives "_7A", so code that needs the bare text must strip it.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABGSTITCReversalReason
    {
        _7A = 0,       // 0
        _7B,        // 1
        _7C,        // 2
        _7D,        // 3
        _7H,        // 4
    }

    /// <summary>
    /// Five column identifiers numbered 0 to 4; the trailing comments stay correct only while no
    /// member is inserted ahead of another.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABGridColumn
    {
        ABSeq,        // 0
        ROW_ID,        // 1
        ROW_STATUS,        // 2
        ABChildRow,        // 3
        ABParentRowID,        // 4
    }

    /// <summary>
    /// Sixteen editor kinds, 0 to 15. Each trailing comment records the implicit value, so
    /// appending after Mask (15) keeps every existing number and comment valid.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABGridColumnType
    {
        TextBox,        // 0
        CheckBox,        // 1
        ComboBox,        // 2
        DecimalBox,        // 3
        LabelWithButton,        // 4
        Date,        // 5
        Time,        // 6
        MultiComboBox,        // 7
        MemoBox,        // 8
        PopupContainer,        // 9
        MemoBoxEx,        // 10
        Image,        // 11
        BaseCurrency,        // 12
        DocumentCurrency,        // 13
        ABList,        // 14
        Mask,        // 15
    }
/// <summary>
/// OldToNew = 0 is the default upload kind; ADMSLive is 2.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABEmployeeUploadType
    {
        OldToNew,
        FromBackup,
        ADMSLive,
    }

    /// <summary>
    /// Party = 0 is the default level; the two branch variants are 2 and 3.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABManageOutstandingAt
    {
        Party,
        SubParty,
        BranchParty,
        BranchSubParty,
    }
    /// <summary>
    /// Both (2) is its own member. Amount | Days is 0 | 1 = 1, which reads as Days, so these cannot
    /// be combined bitwise.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABManagePartyCreditControl
    {
        Amount,
        Days,
        Both
    }
     /// <summary>
     /// NotApplicable is set to 0 explicitly; Multipart and Multipart_With_Milestone follow as 1
     /// and 2.
     /// </summary>
     [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInvoiceAgainstContract
    {
        NotApplicable = 0,
        Multipart,
        Multipart_With_Milestone,
    }

    /// <summary>
    /// Item = 0 is the default mode; the five modes are numbered 0 to 4.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABMobItemSelectionMode
    {
        Item,
        GroupItem,
        GroupItemBrand,
        GroupSubGroupItem,
        GroupSubGroupItemBrand,
    }

     /// <summary>
     /// In is pinned to 0, then Sold = 1 and All = 2. All is a third value, not In | Sold, which
     /// would be 1, Sold.
     /// </summary>
     [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABJwellery_StockOption
    {
        In = 0,
        Sold,
        All,
    }

    /// <summary>
    /// MMYYYY = 0 is the default format; DDMMYYYY is 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABExpManDateFormat
    {
        MMYYYY,
        DDMMYYYY,
    }
    /// <summary>
    /// Nine period choices numbered 0 to 8 in an order that is not chronological: Yesterday is 4
    /// while CurrentMonth is 1. Comparing the ints therefore does not rank periods by length or
    /// date.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABFilterPeriodType
    {
        Today,
        CurrentMonth,
        YearToDate,
        CurrentQuarter,
        Yesterday,
        PreviousWeek,
        PreviousMonth,
        Last6Month,
        PreviousFinancialYear,
    }
     /// <summary>
     /// MenuAvailable is pinned to 0, and the rest count up to TransactionBulkDelete = 8. These are
     /// sequential ints, not bit flags: New | Modify is 2 | 3 = 3, which reads as Modify.
     /// </summary>
     [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABMainRightTypeMaster
    {
        MenuAvailable = 0,
        AdminAllowed,
        New,
        Modify,
        Delete,
        Print,
        Export,
        Schedule,
        TransactionBulkDelete,
    }

   /// <summary>
   /// Sales = 0 is the default; Return is 1.
   /// </summary>
   [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABPOSSalesReturn
    {
        Sales,
        Return,
    }
    /// <summary>
    /// NotRequired = 0 is the default; Party_Item_then_Item is 1, Party_Item_only is 2 and
    /// Item_only is 3.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABLastSalesRateOption
    {
        NotRequired ,
        Party_Item_then_Item,
        Party_Item_only,
        Item_only,
    }
           /// <summary>
           /// NotAllowed = 0 is the default; the other three modes are 1 to 3.
           /// </summary>
           [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABPOSExchange
    {
        NotAllowed,
        WithNetPositive,
        NegativeWithCashRefund,
        NegativeWithCreditNote,
    }

        /// <summary>
        /// CounterWiseDayWise is 0 and the default; LocationWise is 1 and CounterWise is 2.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABPOSDayWiseTenderSummaryOption
    {
        CounterWiseDayWise,
        LocationWise,
        CounterWise,
    }

        /// <summary>
        /// DocStackHolder is pinned to 0; the eight other recipient kinds follow as 1 to 8, ending
        /// at RequestingUser.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABNotificationSendTo
    {
        DocStackHolder = 0,
        Party,
        Salesman,
        Location,
        Warehouse,
        EmployeeReportingTo,
        SalesmanReportingTo,
        Employee,
        RequestingUser,
        

    }

        /// <summary>
        /// FixFormat = 0 is the default; TemplateBased is 1.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABNotificationSystem
    {
        FixFormat = 0,
        TemplateBased,
        

    }
        /// <summary>
        /// ItemLevel = 0 is the default; GroupLevel is 1.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABItemSelection
    {
        ItemLevel = 0,
        GroupLevel,
        

    }

    /// <summary>
    /// Fifty-eight identifiers numbered 0 to 57, each trailing comment giving its implicit value;
    /// Filler takes 0, so default(CalriTroEnum) is Filler. AbPOS (15) and AbPos (17) are separate
    /// members whose names differ only in letter case, so name lookups must be case-sensitive to
    /// tell them apart.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum CalriTroEnum
    {
        Filler,        // 0
        AbGateway,        // 1
        AbDigActivation,        // 2
        AbBackup,        // 3
        AbSubscription,        // 4
        AbDataTransfer,        // 5
        AbInventory2,        // 6
        AbAttendance2,        // 7
        AbBom,        // 8
        SqlServerSetup,        // 9
        AbInventory1,        // 10
        AbAttendance1,        // 11
        AbUpdateApplication,        // 12
        AbNetDownloader,        // 13
        AbBookNotifier,        // 14
        AbPOS,        // 15
        AbUrdPay,        // 16
        AbPos,        // 17
        AbAttendanceSystem,        // 18
        AbPromotion,        // 19
        AbMPEHR,        // 20
        AbMPPartner,        // 21
        AbMPInventory,        // 22
        AbDevelopers,        // 23
        AbYearEndWizard,        // 24
        AbTax,        // 25
        ExcelImporter,        // 26
        AbOutstanding,        // 27
        AbAccountingStandard,        // 28
        AbSaudiGSTWizard,        // 29
        AbPromotionRedemption,        // 30
        AbRoleForm,        // 31
        AbVASetup,        // 32
        AbUserSurvey,        // 33
        AbReport,        // 34
        AbKFOrderTaking,        // 35
        AbAttendanceDevAdapter,        // 36
        AbProjectManagement,        // 37
        AbBKTransaction,        // 38
        AbKFExtreme,        // 39
        AbKFEssential,        // 40
        AbCrmContact,        // 41
        AbDocMgr,        // 42
        AbChecklist,        // 43
        AbAssetMgnt,        // 44
        AbMDClient,        // 45
        AbDTeam,        // 46
        AbStorage,        // 47
        AbQC,        // 48
        AbCRMReport,        // 49
        AbMobAppMgr,        // 50
        AbMDMobile,        // 51
        AbDTeamPlus,        // 52
        AbOMPlus,        // 53
        AbSupportSaasTaskApp,        // 54
        AbSupportSaasTaskWeb,        // 55
        AbPartnerWeb,        // 56
        AbPartnerApp,        // 57
    }
    /// <summary>
    /// Branch = 0 is the default label; Department is 4.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABLocationLabel
    {
        Branch,        // 0
        Division,        // 1
        Store,        // 2
        Location,        // 3
        Department,        // 4
    }
/// <summary>
/// Article = 0 is the default; SKU is 3.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABItemLabel
    {
        Article,        // 0
        Item,        // 1
        Service,        // 2
        SKU,        // 3
    }
/// <summary>
/// NotApplicable is pinned to 0, then Quantity = 1 and Amount = 2.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABItemMiscSlabBasedOn
    {
        NotApplicable = 0,
        Quantity,
        Amount,
    }

    /// <summary>
    /// None is 0, and Ctrl and Alt are distinct single bits, 0x20000 and 0x40000, so they combine
    /// with OR. Ctrl | Alt gives 0x60000, and (v &amp; Alt) != 0 tests for Alt. The type has no
    /// Flags attribute, so ToString on that combination prints 393216 rather than member names.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABModifier
    {
        None = 0,
        Ctrl = 0x00020000,
        Alt  = 0x00040000,
    };

    /// <summary>
    /// Zero through Three hold 0 through 3, so casting to int gives the count directly:
    /// (int)ABNoOfSrFields.Two is 2.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABNoOfSrFields
    {
        Zero,
        One,        // 1
        Two,        // 2
        Three,        // 3
    }
    /// <summary>
    /// Four mismatch checks numbered 0 to 3, as the trailing comments show.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABMismatchOption
    {
        PartyGLMismatch,        // 0
        LedgerSubLedgerMismatch,        // 1
        PartySubPartyMismatch,        // 2
        VoucherNoMismatch,        // 3
    }
/// <summary>
/// Sixteen message kinds, 0 to 15, with None = 0 as the default. NewPOSCustumer_Essential (9) is
/// not next to its variants 2 and 3 (11 and 12) because MPRegistration sits at 10.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABMessageType
    {
        None,        // 0
        Voucher,        // 1
        Lead,        // 2
        OTP,        // 3
        PayReminder,        // 4
        Registration,        // 5
        Subscribed,        // 6
        LeadToPartner,        // 7
        Support,        // 8
        NewPOSCustumer_Essential,        // 9
        MPRegistration,        // 10
        NewPOSCustumer_Essential2,        // 11
        NewPOSCustumer_Essential3,        // 12
        ManageContact,        // 13
        TrainingGiven,        // 14
        SendReport,        // 15
    }
/// <summary>
/// Finance = 0 is the default; Facilitator is 1 and Head is 2.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABPartnerApprovalType
    {
        Finance,
        Facilitator,
        Head,
    }
/// <summary>
/// Values start at 1, so no member has 0. The default value of this type is unnamed: Enum.IsDefined
/// returns false for it and ToString prints "0". OtherReason is 7.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABICRMEnterpriseInactiveReason
    {
        BusinessClosed=1,
        SupportNotUptoMark=2,
        RequirementDoesNotMeet=3,
        ProductSlow=4,
        DesktopAppNotSuitable=5,
        MobileAppNotSuitable=6,
        OtherReason=7,
    }

    
/// <summary>
/// Answers run from Yes_significantly = 0 to No_impact = 3, so a lower int means a stronger answer.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_HelpBusinessEfficiency
    {
        Yes_significantly,
        Yes_moderately,
        Slightly,
        No_impact,

    }
/// <summary>
/// Five business kinds numbered 0 to 4; Wholesale_Retail is its own member (4), not a combination
/// of Wholesale (1) and Retail_Outlet (3).
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_PrimaryBusiness
    {

        Manufacturing,
        Wholesale,
        Service,
        Retail_Outlet,
        Wholesale_Retail,


    }
/// <summary>
/// Micro = 0 up to Large = 3 in size order, so the ints rise with size.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_BusinessSize
    {
        Micro,
        Small,
        Medium,
        Large,


    }
/// <summary>
/// Both = 2 is a separate member. B2B | B2C is 0 | 1 = 1, which reads as B2C.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_BusinessModel
    {
        B2B,
        B2C,
        Both,


    }
/// <summary>
/// Twenty-nine industries numbered 0 to 28, with Other last at 28; an industry inserted before
/// Other moves Other to 29.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_BusinessType
    {
        Chemical,
        Garment,
        FMCG,
        Pharma,
        Automobile,
        Electronics,
        Textile,
        Food_Beverage,
        IT_Software,
        Construction_RealEstate,
        Furniture_HomeDecor,
        Logistics_Transportation,
        Hospitality_Tourism,
        Healthcare,
        Telecommunication,
        Education_Training,
        Media_Entertainment,
        Agriculture_Farming,
        Packaging,
        Retail,
        Financial_Services,
        Beauty_Personal_Care,
        Machinery_Equipment,
        Jewellery_Accessories,
        Petroleum_Energy,
        Consulting_Professional_Services,
        Printing_Publishing,
        Sports_Fitness,
        Other,


    }
/// <summary>
/// Ordered from the most favourable answer at 0 to the least favourable at 3.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_CompareWithOld
    {
        Much_better_with_CalveRia,
        Somewhat_better_with_CalveRia,
        About_the_same,
        CalveRia_is_not_better,


    }
/// <summary>
/// Yes_significantly = 0 through No_impact_at_all = 3, so the int falls as the reported effect
/// grows. Yes_significantly also appears in ABInternalSurvey_HelpBusinessEfficiency, but the types
/// are distinct and need a cast to interchange.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_IssuesRating
    {
        Yes_significantly,
        Yes_but_its_manageable,
        No_not_really,
        No_impact_at_all,


    }
/// <summary>
/// Yes_Extensively is 0. We_dont_use_it_for_field_tasks (3) lies outside the scale formed by the
/// other three, so averaging the ints would mix it in.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_MobileTeamHelp
    {
        Yes_Extensively,
        Yes_but_there_is_room_for_improvement,
        No_it_needs_significant_improvement,
        We_dont_use_it_for_field_tasks,


    }
/// <summary>
/// A five-point scale from Very_Satisfied = 0 to Very_Dissatisfied = 4, with Neutral at 2; a
/// smaller int means more satisfied.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_OnBoardingSatisfaction
    {
        Very_Satisfied,
        Satisfied,
        Neutral,
        Dissatisfied,
        Very_Dissatisfied,


    }
/// <summary>
/// None is 3 here, not 0, so the default value is Custom_InHouse_Software rather than None.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_OtherSoftware
    {
        Custom_InHouse_Software,
        Other_ERP,
        Spreadsheet,
        None,


    }
/// <summary>
/// Eleven processes numbered 0 to 10. As sequential ints they cannot hold several choices in one
/// value: 1 | 2 = 3 reads as Payroll_Management.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_ProcessUsed
    {
        Financial_Accounting,
        Inventory_Management,
        Supply_Chain_Management,
        Payroll_Management,
        Production_Management,
        JobWork_Management,
        Project_Management,
        Order_Management,
        Compliance_Taxation,
        ECommerce_Management,
        Branch_warehouse_Management,


    }
/// <summary>
/// Definitely = 0 to Definitely_Not = 4, with Not_Sure in the middle at 2.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_RecomendedToOther
    {
        Definitely,
        Probably,
        Not_Sure,
        Probably_Not,
        Definitely_Not,


    }
/// <summary>
/// Excellently = 0 to Poorly = 4, so a lower int means a better answer.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_RequirementFullFill
    {
        Excellently,
        Very_Well,
        Moderately,
        Not_Well,
        Poorly,


    }
/// <summary>
/// Seven roles numbered 0 to 6, with Other last at 6.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_RoleInOrganization
    {
        ITAdmin,
        BusinessOwner,
        Finance_Manager,
        Sales_Manager,
        Operations_Manager,
        Consultant,
        Other,


    }
/// <summary>
/// Four bands from From_0_to_25 = 0 up to From_76_to_100 = 3, so the int rises with the band; the
/// band limits exist only in the names.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_TransactionPercentage
    {
        From_0_to_25,
        From_26_to_50,
        From_51_to_75,
        From_76_to_100,


    }
/// <summary>
/// Four turnover bands ordered from the smallest (0) to the largest (3).
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_Turnover
    {
        Less_than_One_cr,
        One_to_Five_cr,
        Five_to_Twenty_cr,
        Above_Twenty_cr,


    }
/// <summary>
/// Very_Frequently = 0 to Never = 3, so a larger int means less use.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_UsedFrequency
    {
        Very_Frequently,
        Occasionally,
        Rarely,
        Never,


    }
/// <summary>
/// Mobile_App = 0, Desktop_App = 1 and Browser_App = 2.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_VarientUsed
    {
        Mobile_App,
        Desktop_App,
        Browser_App,


    }
/// <summary>
/// Excellent = 0 to Poor = 4. This scale runs opposite to ABICRMCustomerSatisfactionLevel, where
/// Excellent is 5 and Poor is 1.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum ABInternalSurvey_BrowserUIRating
    {
        Excellent ,
        Good,
        Average,
        Below_Average,
        Poor,
    }
}
