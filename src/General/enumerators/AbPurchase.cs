/*
 * Declares the purchase GST type and the purchase document type enums; both are numbered
 * explicitly.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPurchaseGSTType
    {
        /// <summary>
        /// TaxInvoice (0) is the default; the other GST types follow from 1 to 8.
        /// </summary>
        TaxInvoice = 0,
        Import = 1,
        ReverseCharges = 2,
        BillOfSupply_Compounding = 3,
        BillOfSupply_UnRegistered = 4,
        BillOfSupply_Exempted = 5,
        BillOfSupply_NilRated = 6,
        BillOfSupply_NonGST = 7,
        BranchTransfer=8,        
    }
    
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPurchaseType
    {
        /// <summary>
        /// Each value equals the AbMenuMasterVType code for the same document, for example 18 =
        /// PurchaseBill and 48 = JobWorkOutwardInvoice, so a cast through int maps PurchaseInvoice
        /// to PurchaseBill. 0 has no member here.
        /// </summary>
        PurchaseInvoice = 18,
        PurchaseDebitNote = 20,
        PurchaseCreditNote = 19,
        PurchaseReturn = 21,
        JobWorkOutwardInvoice = 48,        
        ExpenseJournal = 35,
    }   
}
