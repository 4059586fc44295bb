/*
 * Defines the integer codes that identify each voucher or document type across sales, purchase,
 * finance, inventory, employee, POS, job card, production, CRM and general work. Every member has
 * an explicit number, so moving a member or a region does not change any value, but changing a
 * number changes what every stored or compared integer for that type means. The regions only group
 * the source and have no effect on the values. No two members share a number, and 0 has no member,
 * so default(AbMenuMasterVType) is an unnamed value.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMenuMasterVType
    {
        #region Sales

        /// <summary>
        /// Sales codes run from 2 to 11 without a break; 1 and 12–14 are unassigned.
        /// </summary>
        SalesOrder = 2,
        Dispatch = 3,
        SalesInvoice = 4,
        SalesCreditNote = 5,
        SalesDebitNote = 6,
        PaymentReceipt = 7,
        SalesReturn = 8,
        MarketPlacePayment = 9,
        TimesheetBasedBilling = 10,
        SalesReturnChallan=11,

        #endregion

        #region Purchase

        /// <summary>
        /// Purchase codes take 15 to 22, leaving 23–28 unassigned before the finance block.
        /// </summary>
        PurchaseRequisition = 15,
        PurchaseOrder = 16,
        GoodsReceiptNote = 17,
        PurchaseBill = 18,
        PurchaseCreditNote = 19,
        PurchaseDebitNote = 20,
        PurchaseReturn = 21,
        BillPayment = 22,

        #endregion

        #region Finance

        /// <summary>
        /// Declaration order is not numeric order here: 31 comes before 29. Enum.GetValues returns
        /// members sorted by value, so any list built from it shows CashReceiptsVoucher (29) first.
        /// </summary>
        BankReceiptsVoucher = 31,
        CashReceiptsVoucher = 29,
        BankPaymentVoucher = 32,
        CashPaymentVoucher = 30,
        TransferJournal = 33,
        JournalVoucher = 34,
        /// <summary>
        /// The six journal codes 112–117 sit well away from the 29–39 run that holds the other
        /// finance codes.
        /// </summary>
        SalesJournal = 112,
        SalesDebitNoteJournal = 113,
        SalesCreditNoteJournal = 114,
        PurchaseJournal = 115,
        PurchaseDebitNoteJournal = 116,
        PurchaseCreditNoteJournal = 117,            
        ExpenseJournal = 35,
        ReceiptPaymentVoucher = 36,
        GSTAdjustmentVoucher = 37,
        BankReconciliation = 38,
        ReversingJournal = 39,

        #endregion

        #region Inventory

        StockAdjustment = 40,
        InterBranchIssue = 41,
        InterBranchReceipt = 42,
        InterBranchIssueRequest = 43,
        MaterialIssue = 44,
        MaterialReceipt = 45,
        /// <summary>
        /// The site codes 182–186 are declared out of sequence, with 184 after 186, among the 40–49
        /// inventory codes.
        /// </summary>
        IssueRequestFromSite = 182,
        MaterialIssueAtSite = 183,
        ProjectSiteMaterialTransfer = 185,
        ProjectMaterialBOQ = 186,
        MaterialReceivedBackFromSite = 184,
        MaterialIssueForJobWork = 46,
        MaterialReceivedAfterJobWork = 47,
        JobWorkOutwardInvoice = 48,
        UpdateLogistic=49,

        #endregion

        #region Employee

        Attendance = 50,
        LeaveApplication = 51,
        TimeSheet = 52,
        /// <summary>
        /// EmployeTour takes 92, outside the 50–64 employee run, and next to AttendanceApproval
        /// (91) by number.
        /// </summary>
        EmployeTour = 92,
        ExpenseClaim = 53,

        MonthlyAttendanceProcess = 54,
        SalaryProcess = 55,
        PaySalary = 56,
        ExpenseClaimProcess = 57,
        TDSProcess = 58,
        SalaryAppraisal = 59,
        LeaveEncashment = 60,
        EndOfService = 61,
        SalaryPost = 62,
        AttendanceWithDate = 63,
        LeaveAdjustment = 64,

        #endregion

        #region POS

        POSOrder = 65,
        POSInvoice = 66,
        POSAlterationOrder = 67,
        POSAlterationDelivery = 68,
        POSInvoiceTouchBase = 69,
        POSManageOrder = 70,
        POSCustomerComplaint = 71,
        POSPaymentReceipt = 72,
        /// <summary>
        /// POSTenderSettlement is 110, apart from the 65–73 POS run, and comes just after
        /// GSTITCReversal (109) by number.
        /// </summary>
        POSTenderSettlement = 110,
        GeneratePOSInvoiceFromPOSOrder=73,

        #endregion

        #region Point Of Sale

        ItemWeighment = 74,
        
        InventoryToAsset = 75,
        AssetTransfer = 76,
        MaterialReceivedForJobWork = 77,
        MaterialIssueAfterJobWork = 78,
        JobWorkInwardInvoice=79,

        #endregion

        #region Service Job Card

        Jobcard = 80,
        MaterialIssueAgainstJobcard = 81,
        MaterialReceivedAgainstJobcard = 82,
        InvoiceAgainstJobcard = 83,
        CloseJobcard=84,

        #endregion

        #region Production

        Production_Assembling = 85,

        /// <summary>
        /// The cashew stages take 250–255, the highest codes in the type, although they are
        /// declared between 85 and 86.
        /// </summary>
        CashewProductionPlanning=250,
        CashewProductionBoiling=251,
        CashewProductionCutting=252,
        CashewProductionHumidityBorma=253,
        CashewProductionPeeling=254,
        CashewProductionNanoGrading=255,

        DisAssembling = 86,
        IssueRequestFromProductionFloor = 87,
        MaterialIssueToProductionFloor = 88,
        MaterialReceivedFromProductionFloor = 89,
        AssetToInventory = 90,

        #endregion

        #region Attendance

        AttendanceApproval = 91,

        #endregion

        #region General

        SubscriptionLicense = 101,
        PDCReceipt = 102,
        PDCIssued = 103,
        AdhocAdjustment = 104,
        PaymentDunes = 105,
        OnlinePayment = 106,
        GSTRReturnFileFigure = 107,
        UploadTDSDetail = 108,
        GSTITCReversal = 109,

        #endregion

        #region ABCRM

        ABCRM_Lead = 150,
        ABCRM_Task = 151,
        ABCRM_Appointment = 152,
        ABCRM_Communication = 153,
        ABCRM_TaskAction = 154,
        ABCRM_CustomerCareTicket = 155,

        #endregion

        /// <summary>
        /// Members from here to the end sit outside any region and reuse no earlier number.
        /// </summary>
        EmployeeRemark = 158,

        PhysicalStockTaking = 168,
        InterBranchFundTransfer = 169,
        PurchaseReturnChallan = 170,
        TargetAllocation = 171
    }
}
