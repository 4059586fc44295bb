/*
 * Declares the enumerations shared by the rest of the program: CRM account tracking, accounting
 * and billing setup, attendance, attributes and bulk-update column lists. Every enum here carries
 * the two attributes imported by this using directive. Most enums take default numbering, starting
 * at 0 and counting up in declaration order, so inserting or reordering members shifts the integer
 * value of every later member. A few set explicit values instead, and ABAttachmentCategory is also
 * a data contract with each member marked as an EnumMember.
 */
using SmartAssembly.Attributes;
using System;

namespace FenviBex
{
    ///<summary>
    /// Account Closer Reason
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsClosureReason
    {
        /// <summary>
        /// NotContactable is 0, so it is also the default value of an unset field of this type;
        /// values then run in declaration order up to JunkLead at 16.
        /// </summary>
        NotContactable,
        DoNotRequire,
        RequirementDoNotMeet,
        TooComplicated,
        PriceHigh,
        CA_AccountantDenied,
        BroughtAnotherProduct,
        Duplicate,
        TestAccount,
        LanguageIssue,
        CallNotPickedAfterDemo,
        WrongNumber,
        DemoTaken_WillTakeLater,
        DoNotRequire_AfterDemo,
        NeedVisit,
        NotContactableAfterDemo,
        /// <summary>
        /// JunkLead is the last member, so its value, 16, is the highest, and a new member added
        /// after it would take 17.
        /// </summary>
        JunkLead
    }

    /// <summary>
    /// Account Communication Mode
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsCommunicationMode
    {
        Phone,
        Email,
        Visit,
        SMS
    }

    ///<summary>
    /// Account Communication Not Contactable Reson
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsCommunicationNotContactableReason
    {
        /// <summary>
        /// Other is 0 and therefore the default, so an uninitialised reason reads as Other rather
        /// than as one of the specific line conditions.
        /// </summary>
        Other,
        Hangup,
        SwitchOff,
        NotAnswering,
        LineBusy
    }

    ///<summary>
    /// Account Communication OutCome
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsCommunicationOutcome
    {
        /// <summary>
        /// Values run from NotConnected 0 to Dead 6; these numbers do not line up with
        /// ABAccountsStatus, where Dead is 3 and DemoDone is 6, so converting between the two enums
        /// must go by name, not by integer.
        /// </summary>
        NotConnected,
        Discussion,
        DemoDone,
        DemoScheduled,
        CallScheduled,
        ReadyToBuy,
        Dead
    }

    ///<summary>
    ///Current Solution used by CRM
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsCurrentSolution
    {
        /// <summary>
        /// Unknown is 0 and therefore the default; the three Partner_ members come last, at values
        /// 8, 9 and 10.
        /// </summary>
        Unknown,
        NotUsing,
        Tally,
        Busy,
        Marg,
        QuickBooks,
        Zoho,
        Other,
        Partner_Web_Old,
        Partner_Web_Current,
        Partner_Through_Visit
    }

    ///<summary>
    ///Industry used by CRM
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsIndustry
    {
        Unknown,
        Electronics,
        FMCG,
        Garments,
        Coaching,
        Medical,
        Other
    }

    /// <summary>
    /// Accounting Method
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountingMethod
    {
        /// <summary>
        /// Only two members exist, so Indian is 0 and is the default value.
        /// </summary>
        Indian,
        International
    }

    /// <summary>
    /// Probability of a CRM account
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsProbablity
    {
        /// <summary>
        /// NotInit is 0 and therefore the default, so an account whose probability was never set
        /// reads as NotInit; Low to Hot follow as 1 to 3.
        /// </summary>
        NotInit,
        Low,
        Medium,
        Hot
    }

    ///<summary>
    ///Source of a CRM Account
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsSource
    {
        Website,
        Registration,
        Partner,
        InternalTeam,
        Others        
    }

    ///<summary>
    ///Status of a CRM Account
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]    
    public enum ABAccountsStatus
    {
        /// <summary>
        /// Un_Registered is 0; the declaration order gives Registered 1, InProgress 2, Dead 3,
        /// Subscribed 4, Total 5, DemoDone 6 and DemoScheduled 7.
        /// </summary>
        Un_Registered,
        Registered,
        InProgress,
        Dead,
        Subscribed,
        Total,
        DemoDone,
        DemoScheduled
    }

    ///<summary>
    ///CRM Task Category
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsTaskCategory
    {
        FollowUpCall,
        Demo,
        QueryResolve,
        PendingIssue,
        PaymentReminder
    }

    ///<summary>
    ///CRM Task Status
    ///<summary>    
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsTaskStatus
    {
        /// <summary>
        /// Pending is 0, so a task whose status was never set counts as Pending.
        /// </summary>
        Pending,
        Closed
    }

    ///<summary>
    ///Types of a CRM Account
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAccountsType
    {
        /// <summary>
        /// InProgress here is 0, while ABAccountsStatus.InProgress is 2, so the shared name does
        /// not mean a shared value.
        /// </summary>
        InProgress,
        MarkedDeadInPeriod,
        DemoDoneinPeriod,
        ScheduledForPeriod,
        SubscribedinPeriod,
        LeadsReceivedInPeriod
    }

    /// <summary>
    /// AB Additional Financial Posting
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAdditionalFinancialPosting
    {
        BillDueFromVendor,
        ProvisionalExpense,
        UnbilledReceivable,
        MaterialIssueToWIP
    }

    ///<summary>
    /// AB Aging Analysis
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAgeingAnalysisOn_DueDateBillDate
    {
        DueDate,
        BillDate
    }

    ///<summary>
    /// AB Application Type - DotNetClientName in ABCompanyMaster(AB_Company_Master)
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABApplicationType
    {
        /// <summary>
        /// Web is 0 and API is 5; the summary ties these values to DotNetClientName, so the
        /// integers must stay stable.
        /// </summary>
        Web,
        Desktop,
        Mobile,
        Website,
        CRM,
        API
    }

    ///<summary>
    ///AB Approval for Entry(Invoice/Receipt/Payment)
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABApprovalRequiredAt
    {
        /// <summary>
        /// With default numbering, NotRequired 0, OneLevel 1 and TwoLevel 2 equal the number of
        /// approval levels; Workflow is 3 and does not follow that count.
        /// </summary>
        NotRequired,
        OneLevel,
        TwoLevel,
        Workflow
    }

    ///<summary>
    ///AB Attachment Category
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    [System.Runtime.Serialization.DataContract(Name = "ABAttachmentCategory")]
    public enum ABAttachmentCategory
    {
        /// <summary>
        /// Customer through Asset take the values 0 to 7 in declaration order.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Customer, 
        [System.Runtime.Serialization.EnumMember]
        Supplier,
        [System.Runtime.Serialization.EnumMember]
        POS, 
        [System.Runtime.Serialization.EnumMember]
        Finance,
        [System.Runtime.Serialization.EnumMember]
        Inventory,
        [System.Runtime.Serialization.EnumMember]
        Production,
        [System.Runtime.Serialization.EnumMember]
        Employee,
        [System.Runtime.Serialization.EnumMember]
        Asset,
        /// <summary>
        /// General is set to 49, which leaves 8 to 48 without a name; the data-contract serializer
        /// cannot serialize such unnamed values, because they are not declared EnumMember entries.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        General = 49
    }

    /// <summary>
    /// AB Attandance
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAttendance
    {
        DailyManual,
        Monthly,
        MonthlyWithDailyforTracking,
        DailyAuto
    }

    /// <summary>
    /// AB Attendance InputType
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAttendanceInputType
    {
        InTime,
        TotalHours
    }

    ///<summary>
    ///AB Atendance Integration Master DB Type
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAttendanceIntegrationDBType
    {
        SQL,
        MySQL,
        MDB_97,
        MDB_2007,
        Oracle
    }

    ///<summary>
    ///AB Attribute based Extra Cost(Attribute1...Attribute5 - AB_Bill_Parser/AB_Bill_Parser_History)
    ///</summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAttributeBasedExtraCost
    {
        /// <summary>
        /// NotRequired is 0, so each AttributeN member's value equals its suffix; for example,
        /// Attribute3 is 3.
        /// </summary>
        NotRequired,
        Attribute1,
        Attribute2,
        Attribute3,
        Attribute4,
        Attribute5
    }

    /// <summary>
    /// AB Attribute Master Type
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAttributeMasterType
    {
        /// <summary>
        /// These values are set explicitly and are not in numeric order, so moving a member does
        /// not change any value.
        /// </summary>
        None = 0,
        /// <summary>
        /// SelfList 40 is declared before Location 39, but Enum.GetValues sorts by value, so it
        /// lists None 0, Customer 14, Vendor 15, Location 39, SelfList 40, and so on.
        /// </summary>
        SelfList = 40,
        Location = 39,
        Customer = 14,
        Vendor = 15,
        Employee = 90,
        SalesOrder = 59,
        PurchaseInvoice = 61,
        PurchaseOrder = 68,
        AssetNumber = 100,
        PurchaseRequisition = 177,
        Project = 118,
        Activity = 119
    }

    /// <summary>
    /// AB Audit Remark Type
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABAuditRemarkType
    {
        Action,
        Requirement
    }

    /// <summary>
    /// AB Backup Request Status
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBackupRequestStatus
    {
        RequestGenerated,
        BackupGeneratedLinkSend
    }

    /// <summary>
    /// AB Bank Reconciliation Option
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBankReconciallationOption
    {
        Manual,
        ThroughBankStatement
    }

    /// <summary>
    /// AB Barcode Validation
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBarcodeValidation
    {
        NotRequired,
        CheckBalanceOnOutward,
        CheckDuplicacyOnInward,
        Both
    }

    /// <summary>
    /// AB Bill Setup AddDeduct
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBillSetupAddDeduct
    {
        Addition,
        Deduction,
        Floating
    }

    /// <summary>
    /// AB Billing Setup CalculatedOn
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBillingSetupCalculateOn
    {
        BasicValue,
        RunningTotal,
        Quantity,
        RunningTotalWithTax,
        PackQuantity,
        Taxable,
        GrandPackQuantity
    }

    /// <summary>
    /// AB Billing Setup Calculated Amount
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBillingSetupCalculationType
    {
        /// <summary>
        /// Numbering starts at 1, so default(ABBillingSetupCalculationType) is 0, which matches
        /// neither member and shows up as "0" when converted to a string.
        /// </summary>
        FixAmount = 1,
        Calculation = 2
    }

    /// <summary>
    /// AB Billing Setup Rate Based On
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBillingSetupRateBasedOn
    {
        /// <summary>
        /// These values run explicitly from 1 to 6, so 0, the default, names no rate basis; this is
        /// the same as in ABBillingSetupCalculationType.
        /// </summary>
        ItemWise = 1,
        PartyWise = 2,
        DocumentWise = 3,
        Brandwise = 4,
        PartyBrandWise = 5,
        OptionBased = 6
    }

    /// <summary>
    /// AB Billing Setup Purchase / Sales
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBillingSetupType
    {
        Sales,
        Purchase
    }

    /// <summary>
    /// AB Blood Group
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBloodGroup
    {
            /// <summary>
            /// The values follow declaration order rather than any blood-group grouping; for
            /// example, A is 0, APlus is 2, NotAvailable is 7, ANeg is 8 and ABNeg is 10.
            /// </summary>
            A,
            B,
            APlus,
            BPlus,
            OPlus,
            ONeg,
            ABPlus,
            /// <summary>
            /// NotAvailable sits at 7, in the middle of the list and not at 0, so the default of
            /// this type is A, not NotAvailable.
            /// </summary>
            NotAvailable,
            ANeg,
            BNeg,
            ABNeg
    }

    /// <summary>
    /// AB Budget Action Type
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBudgetActionType
    {
        /// <summary>
        /// NotApplicable is 0 and therefore the default, so budget checks take no action unless
        /// Alert (1) or Stop (2) is set.
        /// </summary>
        NotApplicable,
        Alert,
        Stop
    }

    /// <summary>
    /// AB Budget Exceed Control
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBudgetExceedControl
    {
        NotRequired,
        GLBranchMonth,
        GLGroupProjectAttribute_AtProjectLevel,
        GLGroupProjectAttribute_AtSiteLevel
    }

    /// <summary>
    /// AB Bulk Update CV Master Columns
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBulkUpdateCVMaster
    {
         /// <summary>
         /// Members are lowercase with underscores, and ToString returns them exactly as written,
         /// so for example billing_pin yields the text "billing_pin"; the summary lists these as
         /// column names.
         /// </summary>
         is_subparty, under_party_id, firm_type, territory_id, contact_person, 
         billing_address, billing_country, billing_state_id, billing_city_id, 
         billing_pin, billing_phone, billing_email, billing_longitude, 
         billing_latitude, shipping_address_same, shipping_address, 
         shipping_country, shipping_state_id, shipping_city_id, shipping_pin, 
         shipping_phone, shipping_email, shipping_longitude, shipping_latitude, 
         gst, cin, pan, tds_applicable, tds_section_id, root_map_id, 
         payment_term_id, price_category_id, sales_executive_id, agent_id, 
         transporter_id, credit_limit, bank_name, bank_branch, bank_account_no, 
         bank_rtgs_no, party_category_id, website, facebook, skype, twitter, 
         linkedin, under_ledger_id, udf1, udf2, udf3, udf4, udf5, 
         allow_mobile_access, mobile_access_password, customer_on_watch, 
         inactive, gst_effective_from, is_common, gst_category, interest_rate, 
         distance, gst_based_tds, tax_style, max_credit_days, barcode_rate
    }

    /// <summary>
    /// AB Bulk Update Employee Master Columns
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABBulkUpdateEmpMaster
    {
        /// <summary>
        /// As with ABBulkUpdateCVMaster, each member's name gives the text of an employee master
        /// column as written, such as joining_date; the values run from father_name at 0 to card_no
        /// last.
        /// </summary>
        father_name, mother_name, marital_status, dob, spouse_name, sex, anniversary, 
        blood_group, religion, nationality, current_address, current_country, current_state_id, 
        current_city_id, current_pin, current_phone, current_email, current_longitude, 
        current_latitude, permanent_address, permanent_country, permanent_state_id, permanent_city_id, 
        permanent_pin, permanent_phone, permanent_email, permanent_longitude, permanent_latitude, 
        emergency_contact_name, relation, cell_no, phone_no, emailid, city_type, joining_date, 
        confirmation_date, probation_months, notice_days, salary_wages, sourcing, skill_set_id, 
        pan_no, uan_no, voter_card_no, civil_id_no, aadhar_card_no, passport_no, dl_no, visa_valid_upto, 
        passport_valid_upto, dl_valid_upto, esi_applicable, esi_no, esi_start_date, pf_applicable, pf_no, 
        pf_start_date, bank_id, bank_banrch, bank_ac_no, swift_code, ac_holder_name, allow_mobile_access, 
        mobile_access_password, prof_tax_applicable, lwf_applicable, overtime_applicable, left_date, udf1, udf2, 
        udf3, udf4, udf5, card_no
    }
    
                 
}
