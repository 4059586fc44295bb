/*
 * Fills placeholder tokens in display captions and maps document-linkage options and attribute
 * masters to the types they stand for. ReplaceCaption threads one string through a fixed series of
 * replacements, each reading its label from an optional setup object or the custom report list.
 * The other three methods are stateless switch lookups. GetParentDocumentForLinkage and
 * GetCurrentDocumentForLinkage handle the same set of LinkageOption values, giving the source and
 * target document of one link. Unlisted inputs fall back to a None member rather than throwing.
 */
using System.Collections.Generic;

namespace FenviBex
{
    public partial class ABConvertBusiness
    {
        /// <summary>
        /// Each step works on the output of the previous one, so the order of the blocks matters. A
        /// null setup argument skips its step and leaves that placeholder in the text. Caption
        /// itself must not be null, because Contains is always called on it below.
        /// </summary>
        public static string ReplaceCaption(string Caption, List<ABCustomReportInfo> lstCustomReports, AbISalesSetup SalesSetup, AbIPurchaseSetup PurchaseSetup, AbIFinanceSetup FinanceSetup, AbICompanyGeneralSetup GeneralSetup)
        {
            // The match is case-sensitive and ordinal, so "Sales Order List" becomes "Work Order
            // List" but "sales order" is left alone. It runs only for the ContractingProject
            // business type.
            if (GeneralSetup != null && GeneralSetup.business_type == ABBusinessType.ContractingProject)
            {
                Caption = Caption.Replace("Sales Order", "Work Order");
            }

            if (SalesSetup != null)
            {
                // A null, empty or whitespace-only customer_label falls back to the literal
                // "Customer".
                Caption = Caption.Replace("{Customer}", !string.IsNullOrWhiteSpace(SalesSetup.customer_label) ? SalesSetup.customer_label : "Customer");
            }

            if (PurchaseSetup != null)
            {
                // The label comes from Vendor_label, with "Supplier" as the fallback, following
                // the same rule as the customer label.
                Caption = Caption.Replace("{Supplier}", !string.IsNullOrWhiteSpace(PurchaseSetup.Vendor_label) ? PurchaseSetup.Vendor_label : "Supplier");
            }

            // Indexes 0 to 4 are read below, so at least five entries are required. With four or
            // fewer, none of the five ledger placeholders is replaced, not even those whose
            // entries exist.
            if (FinanceSetup != null && FinanceSetup.ledger_document_attribute != null && FinanceSetup.ledger_document_attribute.Count > 4)
            {
                // Placeholder N reads list entry N-1, and a blank caption falls back to "Ledger
                // Attribute N".
                Caption = Caption.Replace("{LedgerAttribute1}", !string.IsNullOrWhiteSpace(FinanceSetup.ledger_document_attribute[0].caption) ? FinanceSetup.ledger_document_attribute[0].caption : "Ledger Attribute 1");
                Caption = Caption.Replace("{LedgerAttribute2}", !string.IsNullOrWhiteSpace(FinanceSetup.ledger_document_attribute[1].caption) ? FinanceSetup.ledger_document_attribute[1].caption : "Ledger Attribute 2");
                Caption = Caption.Replace("{LedgerAttribute3}", !string.IsNullOrWhiteSpace(FinanceSetup.ledger_document_attribute[2].caption) ? FinanceSetup.ledger_document_attribute[2].caption : "Ledger Attribute 3");
                Caption = Caption.Replace("{LedgerAttribute4}", !string.IsNullOrWhiteSpace(FinanceSetup.ledger_document_attribute[3].caption) ? FinanceSetup.ledger_document_attribute[3].caption : "Ledger Attribute 4");
                Caption = Caption.Replace("{LedgerAttribute5}", !string.IsNullOrWhiteSpace(FinanceSetup.ledger_document_attribute[4].caption) ? FinanceSetup.ledger_document_attribute[4].caption : "Ledger Attribute 5");
            }

            // The whole block is skipped when the list is null or the caption has no custom-report
            // token.
            if (Caption.Contains("{Custom Report ") && lstCustomReports != null)
            {
                foreach (var report in lstCustomReports)
                {
                    // The token prefix and every closing brace are removed from the entire
                    // caption, and what remains is converted to a number. For example, "{Custom
                    // Report 3}" becomes "3", which gives index 3.
                    var report_index = ABConvert.ToInt32(Caption.Replace("{Custom Report ", "").Replace("}", ""));

                    // A report's position is the distance of its report_type from
                    // Rpt_CustomReport1, measured with GetHashCode, plus one. Rpt_CustomReport1
                    // gives 1, and a type whose hash is two higher gives 3.
                    if (report_index == (report.report_type.GetHashCode() - AbMenuMaster.Rpt_CustomReport1.GetHashCode()) + 1)
                    {
                        // Only the first matching report is used, and the break stops the search.
                        // If no report matches, the token stays in the caption.
                        Caption = Caption.Replace("{Custom Report " + report_index + "}", report.name);
                        break;
                    }
                }
            }

            // Any placeholder whose source was null or missing is still present in the returned
            // text.
            return Caption;
        }

        /// <summary>
        /// to get Parent Document Type for corresponding linkage type
        /// </summary>
        public static AbMenuMaster GetParentDocumentForLinkage(LinkageOption linkage_option)
        {
            // Returns the source document of the link, the one named before "_Vs_". Several
            // options share a source; for example, all three Estimate options return Et_Estimate.
            switch (linkage_option)
            {
                case LinkageOption.Estimate_Vs_SalesOrder:
                case LinkageOption.Estimate_Vs_Dispatch:
                case LinkageOption.Estimate_Vs_SalesInvoice:
                    return AbMenuMaster.Et_Estimate;

                case LinkageOption.SalesOrder_Vs_Dispatch:
                case LinkageOption.SalesOrder_Vs_SalesInvoice:
                    return AbMenuMaster.Et_SalesOrder;

                case LinkageOption.PurchaseRequisition_Vs_PurchaseOrder:
                    return AbMenuMaster.Et_PurchaseRequisition;

                case LinkageOption.PurchaseOrder_Vs_GoodsReceiptNote:
                case LinkageOption.PurchaseOrder_Vs_PurchaseBill:
                    return AbMenuMaster.Et_PurchaseOrder;

                case LinkageOption.Dispatch_Vs_SalesInvoice:
                    return AbMenuMaster.Et_Dispatch;

                case LinkageOption.SalesReturnChallan_Vs_SalesReturn:
                    return AbMenuMaster.Et_SalesReturnChallan;

                case LinkageOption.PurchaseReturnChallan_Vs_PurchaseReturn:
                    return AbMenuMaster.Et_PurchaseReturnChallan;

                case LinkageOption.GoodsReceiptNote_Vs_PurchaseBill:
                    return AbMenuMaster.Et_GoodsReceiptNote;

                case LinkageOption.SalesInvoice_Vs_DebitNote:
                case LinkageOption.SalesInvoice_Vs_CreditNote:
                case LinkageOption.SalesInvoice_Vs_SalesReturn:
                    return AbMenuMaster.Et_SalesInvoice;

                case LinkageOption.PurchaseBill_Vs_DebitNote:
                case LinkageOption.PurchaseBill_Vs_CreditNote:
                case LinkageOption.PurchaseBill_Vs_PurchaseReturn:
                    return AbMenuMaster.Et_PurchaseBill;

                case LinkageOption.InterBranchIssueRequest_Vs_InterBranchIssue:
                    return AbMenuMaster.Et_InterBranchIssueRequest;

                case LinkageOption.InterBranchIssue_Vs_InterBranchReceipt:
                    return AbMenuMaster.Et_InterBranchIssue;

                case LinkageOption.POSOrder_Vs_POSInvoice:
                    return AbMenuMaster.Et_POSOrder;

                case LinkageOption.IssueRequestFromProductionFloor_Vs_MaterialIssueToProductionFloor:
                    return AbMenuMaster.Et_IssueRequestFromProductionFloor;

                case LinkageOption.MaterialIssueToProductionFloor_Vs_MaterialReceivedFromProductionFloor:
                    return AbMenuMaster.Et_MaterialIssueToProductionFloor;

                case LinkageOption.MaterialIssue_Vs_MaterialReceipt:
                    return AbMenuMaster.Et_MaterialIssue;

                case LinkageOption.MaterialIssueForJobWork_Vs_MaterialReceivedAfterJobWork:
                    return AbMenuMaster.Et_MaterialIssueForJobWork;

                case LinkageOption.MaterialReceivedAfterJobWork_Vs_JobWorkInvoice:
                    return AbMenuMaster.Et_MaterialReceivedAfterJobWork;

                case LinkageOption.MaterialReceivedForJobWork_Vs_MaterialIssueAfterJobWork:
                    return AbMenuMaster.Et_MaterialReceivedForJobWork;

                case LinkageOption.MaterialIssueAfterJobWork_Vs_JobWorkInvoice:
                    return AbMenuMaster.Et_MaterialIssueAfterJobWork;

                // This option runs the other way from Dispatch_Vs_SalesInvoice, so the invoice is
                // the source here.
                case LinkageOption.SalesInvoice_Vs_Dispatch:
                    return AbMenuMaster.Et_SalesInvoice;

                // This link crosses from the sales side to the purchase side, with the sales
                // return as its source.
                case LinkageOption.SalesReturn_Vs_PurchaseReturn:
                    return AbMenuMaster.Et_SalesReturn;   
                
                case LinkageOption.Dispatch_Vs_SalesReturnChallan:
                    return AbMenuMaster.Et_Dispatch;

                case LinkageOption.GoodsReceiptNote_Vs_PurchaseReturnChallan:
                    return AbMenuMaster.Et_GoodsReceiptNote;

                // SalesInvoice_Vs_PurchaseBill and PurchaseBill_Vs_SalesInvoice are mirror
                // options, each taking its own first document as source.
                case LinkageOption.SalesInvoice_Vs_PurchaseBill:
                    return AbMenuMaster.Et_SalesInvoice;

                case LinkageOption.SalesOrder_Vs_PurchaseOrder:
                    return AbMenuMaster.Et_SalesOrder;

                case LinkageOption.PurchaseBill_Vs_SalesInvoice:
                    return AbMenuMaster.Et_PurchaseBill;

                case LinkageOption.GoodsReceiptNote_Vs_Dispatch:
                    return AbMenuMaster.Et_GoodsReceiptNote;
                // A CRM lead is the source when an estimate is raised from it.
                case LinkageOption.ABCRM_Lead_Vs_Estimate:
                    return AbMenuMaster.Et_ABCRM_Lead;


                // Any option not listed, including one added to LinkageOption later, gives None.
                // GetCurrentDocumentForLinkage returns None for the same options.
                default:
                    return AbMenuMaster.None;
            }
        }

        /// <summary>
        /// to get Custom Fields Type for corresponding AbMenuMaster type
        /// </summary>
        public static ABCustomFieldsType GetCustomFieldType(AbMenuMaster master_type)
        {
            // Each attribute master maps to exactly one custom field category. Mst_ItemAttributes
            // goes to ItemDocumentAttribute, while Mst_ItemMasterAttributes goes to
            // ItemMasterAttribute.
            switch (master_type)
            {
                case AbMenuMaster.Mst_FixedAssetAttributes:
                    return ABCustomFieldsType.FixedAssetAttribute;

                case AbMenuMaster.Mst_ItemAttributes:
                    return ABCustomFieldsType.ItemDocumentAttribute;

                case AbMenuMaster.Mst_ItemMasterAttributes:
                    return ABCustomFieldsType.ItemMasterAttribute;

                case AbMenuMaster.Mst_LedgerAttributes:
                    return ABCustomFieldsType.LedgerDocumentAttribute;

                case AbMenuMaster.Mst_SubItemMasterAttributes:
                    return ABCustomFieldsType.SubItemMasterAttribute;
                case AbMenuMaster.Mst_TimesheetAttributes:
                    return ABCustomFieldsType.TimesheetAttribute;
                // Any other menu entry, including non-attribute masters, gives
                // ABCustomFieldsType.None.
                default: return ABCustomFieldsType.None;
            }
        }

        /// <summary>
        /// to get current Document Type for corresponding linkage type
        /// </summary>
        public static AbMenuMaster GetCurrentDocumentForLinkage(LinkageOption linkage_option)
        {
            // Returns the target document of the link, the one named after "_Vs_". Checked case by
            // case, it handles exactly the options that GetParentDocumentForLinkage handles, so a
            // known option always yields both ends.
            switch (linkage_option)
            {
                case LinkageOption.Estimate_Vs_SalesOrder:
                    return AbMenuMaster.Et_SalesOrder;

                case LinkageOption.Estimate_Vs_Dispatch:
                case LinkageOption.SalesOrder_Vs_Dispatch:
                    return AbMenuMaster.Et_Dispatch;

                case LinkageOption.Estimate_Vs_SalesInvoice:
                case LinkageOption.SalesOrder_Vs_SalesInvoice:
                case LinkageOption.Dispatch_Vs_SalesInvoice:
                    return AbMenuMaster.Et_SalesInvoice;

                case LinkageOption.PurchaseOrder_Vs_GoodsReceiptNote:
                    return AbMenuMaster.Et_GoodsReceiptNote;

                case LinkageOption.PurchaseOrder_Vs_PurchaseBill:
                case LinkageOption.GoodsReceiptNote_Vs_PurchaseBill:
                    return AbMenuMaster.Et_PurchaseBill;

                case LinkageOption.SalesInvoice_Vs_DebitNote:
                    // Debit and credit notes are split by side. A sales invoice leads to
                    // Et_SalesDebitNote or Et_SalesCreditNote, while a purchase bill leads to the
                    // purchase variants.
                    return AbMenuMaster.Et_SalesDebitNote;

                case LinkageOption.SalesInvoice_Vs_CreditNote:
                    return AbMenuMaster.Et_SalesCreditNote;

                case LinkageOption.SalesInvoice_Vs_SalesReturn:
                    return AbMenuMaster.Et_SalesReturn;

                case LinkageOption.PurchaseBill_Vs_DebitNote:
                    return AbMenuMaster.Et_PurchaseDebitNote;

                case LinkageOption.PurchaseBill_Vs_CreditNote:
                    return AbMenuMaster.Et_PurchaseCreditNote;

                case LinkageOption.PurchaseBill_Vs_PurchaseReturn:
                    return AbMenuMaster.Et_PurchaseReturn;
                case LinkageOption.InterBranchIssueRequest_Vs_InterBranchIssue:
                    return AbMenuMaster.Et_InterBranchIssue;

                case LinkageOption.InterBranchIssue_Vs_InterBranchReceipt:
                    return AbMenuMaster.Et_InterBranchReceipt;

                case LinkageOption.POSOrder_Vs_POSInvoice:
                    return AbMenuMaster.Et_POSInvoice;

                case LinkageOption.IssueRequestFromProductionFloor_Vs_MaterialIssueToProductionFloor:
                    return AbMenuMaster.Et_MaterialIssueToProductionFloor;

                case LinkageOption.MaterialIssueToProductionFloor_Vs_MaterialReceivedFromProductionFloor:
                    return AbMenuMaster.Et_MaterialReceivedFromProductionFloor;

                case LinkageOption.MaterialIssue_Vs_MaterialReceipt:
                    return AbMenuMaster.Et_MaterialReceipt;

                case LinkageOption.MaterialIssueForJobWork_Vs_MaterialReceivedAfterJobWork:
                    return AbMenuMaster.Et_MaterialReceivedAfterJobWork;

                // The two JobWorkInvoice options give different targets. Material received after
                // job work leads to the outward invoice, and material issued after job work leads
                // to the inward invoice.
                case LinkageOption.MaterialReceivedAfterJobWork_Vs_JobWorkInvoice:
                    return AbMenuMaster.Et_JobWorkOutwardInvoice;

                case LinkageOption.MaterialReceivedForJobWork_Vs_MaterialIssueAfterJobWork:
                    return AbMenuMaster.Et_MaterialIssueAfterJobWork;

                case LinkageOption.MaterialIssueAfterJobWork_Vs_JobWorkInvoice:
                    return AbMenuMaster.Et_JobWorkInwardInvoice;

                case LinkageOption.SalesInvoice_Vs_Dispatch:
                    return AbMenuMaster.Et_Dispatch;

                case LinkageOption.PurchaseRequisition_Vs_PurchaseOrder:
                    return AbMenuMaster.Et_PurchaseOrder;

                // Both a sales return challan and a sales invoice lead to Et_SalesReturn, so the
                // target alone does not identify the option.
                case LinkageOption.SalesReturnChallan_Vs_SalesReturn:
                    return AbMenuMaster.Et_SalesReturn;

                case LinkageOption.PurchaseReturnChallan_Vs_PurchaseReturn:
                    return AbMenuMaster.Et_PurchaseReturn;

                // Et_PurchaseReturn is also the target of PurchaseBill_Vs_PurchaseReturn and
                // PurchaseReturnChallan_Vs_PurchaseReturn. Telling these three links apart needs
                // the parent document as well.
                case LinkageOption.SalesReturn_Vs_PurchaseReturn:
                    return AbMenuMaster.Et_PurchaseReturn;   
                
                case LinkageOption.Dispatch_Vs_SalesReturnChallan:
                    return AbMenuMaster.Et_SalesReturnChallan;

                case LinkageOption.GoodsReceiptNote_Vs_PurchaseReturnChallan:
                    return AbMenuMaster.Et_PurchaseReturnChallan;

                case LinkageOption.SalesInvoice_Vs_PurchaseBill:
                    return AbMenuMaster.Et_PurchaseBill;

                case LinkageOption.SalesOrder_Vs_PurchaseOrder:
                    return AbMenuMaster.Et_PurchaseOrder;

                case LinkageOption.PurchaseBill_Vs_SalesInvoice:
                    return AbMenuMaster.Et_SalesInvoice;

                // A goods receipt note can link straight to a dispatch, crossing from purchase to
                // sales.
                case LinkageOption.GoodsReceiptNote_Vs_Dispatch:
                    return AbMenuMaster.Et_Dispatch;

                case LinkageOption.ABCRM_Lead_Vs_Estimate:
                    return AbMenuMaster.Et_Estimate;

                // Unmapped options give None, matching the default in GetParentDocumentForLinkage.
                default:
                    return AbMenuMaster.None;
            }
        }
    }
}
