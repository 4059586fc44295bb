/*
 * Declares small status and type enums for pending filters, approval kinds, rate sources, support
 * log actions and payment voucher kinds. Every member has an explicit number starting at 0, so 0
 * is the default for each type.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPendingStatus
    {
        /// <summary>
        /// All (2) is a filter choice that covers both Pending (0) and Clear (1), not a third
        /// state.
        /// </summary>
        Pending = 0,
        Clear = 1,        
        All = 2
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPendingApprovalType
    {
        Transaction = 0,
        Master = 1
    }
   
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbRatePreference
    {
        /// <summary>
        /// RateEngine is 0, so an unset preference reads as RateEngine.
        /// </summary>
        RateEngine = 0,
        ParentDocument = 1,
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMiscLogType_Support
    {
        /// <summary>
        /// Support actions are numbered 0 to 6 in declaration order.
        /// </summary>
        ChangeCRMAccountsManager = 0,
        IncreaseSubscription = 1,
        TransferSubscription = 2,
        ChangeInvoiceSKULimit = 3,
        TransferAccountToPartner = 4,
        TransferPaidAccountToPartner = 5,
        DeleteMenuRights = 6
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPaymentVoucherType
    {
        /// <summary>
        /// Voucher kinds 0 to 8 follow declaration order, with CommonVoucher as the default.
        /// </summary>
        CommonVoucher = 0,
        ExpenseVoucher = 1,
        IncomeVoucher = 2,
        ReceiptVoucher = 3,
        AdvanceReceiptVoucher = 4,
        ReceiptRefundVoucher = 5,
        PaymentVoucher = 6, 
        AdvancePaymentVendorVoucher = 7,
        PaymentRefundVoucher = 8
    }

}
