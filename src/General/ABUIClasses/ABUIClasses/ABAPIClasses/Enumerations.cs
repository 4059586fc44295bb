/*
 * Declares public enumerations as named integer values for use across the application. A member
 * without an explicit number takes the previous member's value plus one, and the first member is
 * zero. Inserting or reordering such members therefore shifts every later number, which changes
 * what any stored or transmitted integer maps to. Enums that give explicit numbers keep fixed
 * values, and those numbers need not be contiguous.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
    [DoNotObfuscateType, DoNotObfuscate]
    public enum FormModeType
    {
        /// <summary>
        /// Numbered implicitly: New 0, ForceNew 1, Edit 2, ForceEdit 3.
        /// </summary>
        New, ForceNew, Edit, ForceEdit
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum ReportViewType
    {
        Grid, Pivot, Document
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum ReadWriteMode
    {
        Read, Write
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum ProgressBarType
    {
        /// <summary>
        /// Main is 0 and Sub is 1, so an unset value reads as Main.
        /// </summary>
        Main,
        Sub,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum PrintOption
    {
        /// <summary>
        /// Values run from Print at 0 to WhatsApp at 8. Appending keeps the existing numbers, but
        /// inserting a member shifts the ones after it.
        /// </summary>
        Print,
        Preview,
        Mail,
        Design,
        Upload,
        File,
        SMS,
        PrintBarcode,
        WhatsApp,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum PowerBIReportType
    {
        None,
        Sales
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum EnumeShopHosting
    {
        /// <summary>
        /// The values are explicit and non-contiguous. Casting any other integer still compiles but
        /// yields a value that matches no member.
        /// </summary>
        Shopify = 6,
        WooCommerce = 19,
        EasyEcom = 28,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum MarketPlaceFAType
    {
        FA,
        NonFA,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum MarketPlacePaymentType
    {
        Prepaid,
        Postpaid,
        Protection,
        Insurance,
        Others
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum POSOrderStatus
    {
        /// <summary>
        /// Statuses are pinned explicitly from 0 to 6.
        /// </summary>
        Pending = 0,
        Approved = 1,
        Packed = 2,
        Dispatched = 3,
        Cancelled = 4,
        Delivered = 5,
        Returned = 6,
        /// <summary>
        /// All is set to 10, apart from the 0 to 6 range, so it cannot collide with any status
        /// shown here.
        /// </summary>
        All = 10,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum TransactionSubType
    {
        Normal,
        ClosingDetail,
        ClosingSummary,
        AutoSalary,
        ShortExcess,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum TrialSubLedgerDetail
    {
        NotRequired,
        SubLedgerLevel,
        PartyLevel,
        Both,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum GSPGSTR2InvoiceType
    {
        B2B,
        Import,
        /// <summary>
        /// B2B is 0 and Import is 1 implicitly, while CDN is pinned to 3, leaving 2 unassigned.
        /// </summary>
        CDN = 3,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum GSPGSTR1InvoiceType
    {
        /// <summary>
        /// Here B2BC is 0, Export 1, CDN 2 and ECommerce 3. CDN is 2 in this enum but 3 in the
        /// GSTR2 enum, so the two cannot be converted into each other by number.
        /// </summary>
        B2BC,
        Export,
        CDN,
        ECommerce
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum GSPAction
    {
        SubmitGSTR1,
        SubmitGSTR2,
        MismatchGSTR2,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum GSTAdjustmentRowType
    {
        AvailableCredit,
        IntegratedTax,
        CentralTax,
        StateTax,
        Cess
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum UserActionType
    {
        TransactionModule, ReportModule, DocumentAction, ReportAction, DashboardModule
    }


    [DoNotObfuscateType, DoNotObfuscate]
    public enum SyncFor
    {
        /// <summary>
        /// Enterprise is 0, Company 1 and Branch 2.
        /// </summary>
        Enterprise,
        Company,
        Branch
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum LeaveIn
    {
        /// <summary>
        /// NA is 0, so it is the value an unset field holds.
        /// </summary>
        NA, FirstHalf, SecondHalf
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum WhatsAppMessageType
    {
        /// <summary>
        /// The only member is Normal at 0, which is also the enum's default value.
        /// </summary>
        Normal = 0,
    }

    [DoNotObfuscateType, DoNotObfuscate]
    public enum LinkageOption
    {
        /// <summary>
        /// None at 0 is what an unset field holds.
        /// </summary>
        None = 0,
        Estimate_Vs_SalesOrder = 1,
        Estimate_Vs_Dispatch = 2,
        SalesOrder_Vs_Dispatch = 3,
        Estimate_Vs_SalesInvoice = 4,
        SalesOrder_Vs_SalesInvoice = 5,
        Dispatch_Vs_SalesInvoice = 6,
        SalesInvoice_Vs_DebitNote = 7,
        SalesInvoice_Vs_CreditNote = 8,
        SalesInvoice_Vs_SalesReturn = 9,
        PurchaseOrder_Vs_GoodsReceiptNote = 10,
        PurchaseOrder_Vs_PurchaseBill = 11,
        GoodsReceiptNote_Vs_PurchaseBill = 12,
        MaterialReceivedAfterJobWork_Vs_JobWorkInvoice = 13,
        PurchaseBill_Vs_DebitNote = 14,
        PurchaseBill_Vs_CreditNote = 15,
        PurchaseBill_Vs_PurchaseReturn = 16,
        InterBranchIssueRequest_Vs_InterBranchIssue = 17,
        InterBranchIssue_Vs_InterBranchReceipt = 18,
        POSOrder_Vs_POSInvoice = 19,
        IssueRequestFromProductionFloor_Vs_MaterialIssueToProductionFloor = 20,
        MaterialIssueToProductionFloor_Vs_MaterialReceivedFromProductionFloor = 21,
        MaterialIssue_Vs_MaterialReceipt = 22,
        MaterialIssueForJobWork_Vs_MaterialReceivedAfterJobWork = 23,
        MaterialReceivedForJobWork_Vs_MaterialIssueAfterJobWork = 24,
        MaterialIssueAfterJobWork_Vs_JobWorkInvoice = 25,
        PurchaseRequisition_Vs_PurchaseOrder = 26,
        SalesReturnChallan_Vs_SalesReturn = 27,
        PurchaseReturnChallan_Vs_PurchaseReturn = 28,
        SalesReturn_Vs_PurchaseReturn = 29,
        Dispatch_Vs_SalesReturnChallan = 30,
        GoodsReceiptNote_Vs_PurchaseReturnChallan = 31,
        SalesInvoice_Vs_PurchaseBill = 32,
        SalesOrder_Vs_PurchaseOrder = 33,
        PurchaseBill_Vs_SalesInvoice = 34,
        SalesInvoice_Vs_Dispatch = 35,
        GoodsReceiptNote_Vs_Dispatch = 36,
        /// <summary>
        /// Each pairing has an explicit number from 1 to 37 with no gaps, so entries can be moved
        /// around without changing their values.
        /// </summary>
        ABCRM_Lead_Vs_Estimate = 37,
    }
}
