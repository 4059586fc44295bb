/*
 * Declares the POS enums for delivery type, order delivery and payment options, payment purposes,
 * receipt or payment direction, counter day start and close, and the filters for pending invoices,
 * search fields and date fields. Each member has an explicit number starting at 0, so the first
 * member of each type is its default value. The types stand alone and refer to no other type.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPOSDeliveryType
    {
        /// <summary>
        /// Counter is 0 and Dispatch is 1.
        /// </summary>
        Counter = 0,
        Dispatch = 1
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPOSOrderDeliveryOption
    {
        Pickup = 0,
        Delivery = 1
    }
        
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPOSOrderPaymentMode
    {
        /// <summary>
        /// CashOnDelivery is 0, so an unset payment mode reads as cash on delivery.
        /// </summary>
        CashOnDelivery = 0,
        OnLine = 1
    }
    
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPOSPaymentAgainstType
    {
        /// <summary>
        /// Other (2) covers payments that are neither against a credit note nor an advance order.
        /// </summary>
        AgainstCreditNote = 0,
        AdvanceOrder = 1,
        Other = 2
    }
    
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPOSReceiptPayment
    {
        Receipt = 0,
        Payment = 1
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPOSCounterDayStartClose
    {
        Start = 0,
        Close = 1
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPOSInvPendingOption
    {
        /// <summary>
        /// All (2) is a filter choice that covers both pending states, not a third state.
        /// </summary>
        PendingForShippingDetail = 0,
        PendingForDispatchScan = 1,
        All = 2
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPOSInvSearchOption
    {
        /// <summary>
        /// None (0) means no search field is chosen; the fields follow from 1 to 7.
        /// </summary>
        None = 0,
        RefNo = 1,
        Party = 2,
        Mobile = 3,
        BillNo = 4,
        ShippingName = 5,
        ShippingPhone = 6,
        ShippingDocNo = 7
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPOSInvDispatchDateFilter
    {
        /// <summary>
        /// Picks the date that a dispatch filter applies to, with InvoiceDate (0) as the default.
        /// </summary>
        InvoiceDate = 0,
        DeliveryDate = 1,
        DispatchDate = 2
    }
}
