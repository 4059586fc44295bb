/*
 * Classifies the application's menu, voucher, report and subscription enum values into yes/no
 * flags, menu categories, view types and template file names, and computes Ghana tax amounts for
 * an amount. Every member is static and keeps no state: each method reads only its arguments and
 * constants, so calls can come in any order. Most methods are plain lookups over explicit member
 * lists, with unlisted values falling through to a default such as false, None, Grid, Purchase or
 * an empty string. IsBalanceSheetReport is built on the two-argument IsGroupReport, and
 * GetOfflineProductType repeats the member list of IsOfflineProductType as text.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace FenviBex
{
    public partial class ABConvertBusiness
    {
        /// <summary>
        /// Returns true when ReportType is CheckForReportType itself or is the group counterpart of
        /// it, for six base/group pairs. The test runs one way only:
        /// IsGroupReport(Rpt_GroupTrialBalance, Rpt_TrialBalance) is true, but
        /// IsGroupReport(Rpt_TrialBalance, Rpt_GroupTrialBalance) is false, because each branch
        /// needs the base value in CheckForReportType. Callers can ask whether a report behaves as
        /// a given base report without listing its group form separately.
        /// </summary>
        public static bool IsGroupReport(AbMenuMaster ReportType, AbMenuMaster CheckForReportType)
        {
            bool ReturnFunction = false;
            // The exact match covers every report, including ones with no group variant, so any
            // value paired with itself returns true.
            if (ReportType == CheckForReportType)
            {
                ReturnFunction = true;
            }
            else if (CheckForReportType == AbMenuMaster.Rpt_TrialBalance && ReportType == AbMenuMaster.Rpt_GroupTrialBalance)
            {
                ReturnFunction = true;
            }
            else if (CheckForReportType == AbMenuMaster.Rpt_BalanceSheet && ReportType == AbMenuMaster.Rpt_GroupBalanceSheet)
            {
                ReturnFunction = true;
            }
            else if (CheckForReportType == AbMenuMaster.Rpt_BalanceSheet_Horizontal && ReportType == AbMenuMaster.Rpt_GroupBalanceSheet_Horizontal)
            {
                ReturnFunction = true;
            }
            else if (CheckForReportType == AbMenuMaster.Rpt_ProfitLossStatement && ReportType == AbMenuMaster.Rpt_GroupProfitLossStatement)
            {
                ReturnFunction = true;
            }
            else if (CheckForReportType == AbMenuMaster.Rpt_ProfitLossStatement_Horizontal && ReportType == AbMenuMaster.Rpt_GroupProfitLossStatement_Horizontal)
            {
                ReturnFunction = true;
            }
            else if (CheckForReportType == AbMenuMaster.Rpt_SubLedgerTrial && ReportType == AbMenuMaster.Rpt_GroupSubLedgerTrial)
            {
                ReturnFunction = true;
            }
            return ReturnFunction;
        }

        /// <summary>
        /// True only for six master types: customer, vendor, item, asset item, ledger and work
        /// project. Every other menu value, including all transactions and reports, gets false.
        /// </summary>
        public static bool MasterApprovalConfigApplicable(AbMenuMaster master_type)
        {
            bool ReturnFunction  = false;

            if (master_type == AbMenuMaster.Mst_Customer || master_type == AbMenuMaster.Mst_Vendor || master_type == AbMenuMaster.Mst_ItemMaster || master_type == AbMenuMaster.Mst_AssetItem || master_type == AbMenuMaster.Mst_Ledger || master_type == AbMenuMaster.Mst_WorkProject)
            {
                ReturnFunction  = true;
            }

            return ReturnFunction ;
        }

        /// <summary>
        /// Decides digital signature availability from the subscription product and, for one
        /// product, the signature mode. The seven listed product types return true whatever
        /// signature_mode is. Ultima returns true only with DongleClientBased, and every other
        /// product, Offline_Lite included, returns false.
        /// </summary>
        public static bool IsDigitalSignatureApplicable(ABSubscriptionProductType product_type, ABDigitalSignature signature_mode)
        {
            switch (product_type)
            {
                case ABSubscriptionProductType.Enterprise:
                case ABSubscriptionProductType.ERP:
                case ABSubscriptionProductType.Trial:
                case ABSubscriptionProductType.Offline_Multi_User:
                case ABSubscriptionProductType.Offline_Multi_User_Multi_Location:
                case ABSubscriptionProductType.Offline_Multi_User_Multi_Location_WithMobile:
                // The stacked cases above all fall through to this single return of true.
                case ABSubscriptionProductType.Offline_Single_User: return true;
                default:
                    {
                        // Reached only from default, so product_type here is never one of the
                        // listed cases; the Ultima test is the only way this branch can return
                        // true.
                        if (product_type == ABSubscriptionProductType.Ultima)
                        {
                            if (signature_mode == ABDigitalSignature.DongleClientBased) return true;
                            else return false;
                        }
                        else return false;
                    }
            }
        }
        /// <summary>
        /// True for goods receipt notes and purchase bills only; every other voucher type returns
        /// false.
        /// </summary>
        public static bool IsCashewCase(AbMenuMaster vtype)
        {
            if (vtype == AbMenuMaster.Et_GoodsReceiptNote || vtype == AbMenuMaster.Et_PurchaseBill )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True only for AutoProductionOnIssue; every other procurement type returns false.
        /// </summary>
        public static bool ProcurementForRM(ABItemProcurementType procurement_type)
        {
            if (procurement_type == ABItemProcurementType.AutoProductionOnIssue) return true;

            return false;
        }

        /// <summary>
        /// Returns true for eleven voucher types: the sales, purchase and return invoices, goods
        /// receipt, inter-branch issue and the material issue and receipt types. Anything else
        /// returns false.
        /// </summary>
        public static bool IsBundleCase(AbMenuMaster vtype)
        {
            if (vtype == AbMenuMaster.Et_SalesInvoice || vtype == AbMenuMaster.Et_SalesReturn || vtype == AbMenuMaster.Et_POSInvoice|| vtype == AbMenuMaster.Et_PurchaseBill || vtype == AbMenuMaster.Et_GoodsReceiptNote || vtype == AbMenuMaster.Et_PurchaseReturn 
                || vtype == AbMenuMaster.Et_InterBranchIssue || vtype == AbMenuMaster.Et_MaterialIssue || vtype == AbMenuMaster.Et_MaterialIssueAtSite||vtype== AbMenuMaster.Et_MaterialReceipt||vtype== AbMenuMaster.Et_MaterialReceivedBackFromSite)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works on the clock fields of dt as given, with no time zone conversion and seconds
        /// ignored; off hours are before 10:00 or after 18:30.
        /// </summary>
        public static bool IsFenteMexOffHour(DateTime dt)
        {
            if (dt.Hour < 10) return true;
            // Compares minutes since midnight with 1110, which is 18 * 60 + 30. At 18:30 the value
            // is 1110 and the method returns false, while at 18:31 it is 1111 and returns true.
            if (dt.Hour * 60 + dt.Minute > 1110) return true;
            return false;
        }

        /// <summary>
        /// Matches calendar days only; weekends and time of day are not considered.
        /// </summary>
        public static bool IsFenteMexHoliday(DateTime dt)
        {
            // These four checks test month and day without the year, so they match in every year.
            if (dt.Month == 1 && dt.Day == 26) return true;
            if (dt.Month == 8 && dt.Day == 15) return true;
            if (dt.Month == 10 && dt.Day == 2) return true;
            if (dt.Month == 12 && dt.Day == 25) return true;
            // Unlike the lines above, this check includes the year, so it matches on that single
            // day only and not in other years.
            if (dt.Year == 2024 && dt.Month == 3 && dt.Day == 25) return true;
            return false;
        }

        /// <summary>
        /// One-argument overload, independent of the pair-based IsGroupReport above: it tests
        /// whether the enum's underlying integer falls in the inclusive range 5200 to 5300.
        /// </summary>
        public static bool IsGroupReport(AbMenuMaster report_type)
        {
            // For an int-backed enum GetHashCode returns the underlying value, so this is a
            // numeric range check. Whether a report counts depends only on where it is numbered in
            // AbMenuMaster, not on its name.
            if (report_type.GetHashCode() >= 5200 && report_type.GetHashCode() <= 5300) return true;

            return false;
        }

        /// <summary>
        /// Splits an amount into tax, getfund, nhil and covid parts and returns them with the
        /// taxable value in a GhanaTaxResponse; rates arrive as percentages. With Inclusive style,
        /// base_taxable already contains the charges and the method divides them back out;
        /// otherwise it is the pre-charge amount and the charges are added on. GSTType selects the
        /// flat scheme, where only tax and covid apply, or the full scheme, where getfund, nhil and
        /// covid are added to the base before tax is charged on that total.
        /// </summary>
        public static GhanaTaxResponse CalculateGhanatax(double base_taxable, double tax_rate, double getfund_rate, double nhil_rate, double covid_rate, ABTaxStyle TaxStyle, int GSTType, double ConversionRate)
        {
            GhanaTaxResponse objGhanaTaxResponse = new GhanaTaxResponse();

            double base_amount = base_taxable;
            double gf_amount = 0, nh_amount = 0, tax_amount = 0, cov_amount = 0;
            double taxble_amount = 0;

            // Converts each percentage to a fraction: a tax_rate of 15 becomes 0.15.
            double tr = tax_rate / 100;
            double gr = getfund_rate / 100;
            double nr = nhil_rate / 100;
            double cr = covid_rate / 100;

            if (TaxStyle == ABTaxStyle.Inclusive)
            {
                // GSTType is an int, so it is compared with the underlying value of GH_Flat;
                // getfund and nhil stay zero on the flat path.
                if (GSTType == AbSalesGSTType.GH_Flat.GetHashCode())
                {
                    // Reverses the flat exclusive case, where the total is base plus tax plus
                    // covid. With tr 0.15, cr 0.01 and base 116: taxable = 116 / 1.16 = 100,
                    // tax_amount = 15, cov_amount = 1.
                    double taxable = base_amount / (1 + tr + cr);
                    // Only tax_amount is rounded, to two places through ToEvenRoundOff; the levy
                    // amounts keep full double precision.
                    tax_amount = ABConvert.ToEvenRoundOff(taxable * tr, 2);
                    cov_amount = taxable * cr;
                    // Only the taxable value goes through ToBaseCurrency with ConversionRate; the
                    // tax and levy amounts are returned as computed from base_taxable.
                    taxble_amount = ABConvert.ToBaseCurrency(taxable,ConversionRate);
                }
                else
                {
                    // First strips the tax, leaving the levy-inclusive amount on which tax was
                    // charged. With tr 0.15 and base 121.9, taxable = 106 and tax_amount = 15.9.
                    double taxable = base_amount / (1 + tr);
                    tax_amount = ABConvert.ToEvenRoundOff(taxable * tr, 2);

                    // Then strips the three levies to reach the base they were charged on. With gr
                    // 0.025, nr 0.025 and cr 0.01, levy_base = 106 / 1.06 = 100, giving getfund
                    // 2.5, nhil 2.5 and covid 1. This is the exact reverse of the exclusive
                    // full-scheme path for the same rates.
                    double levy_base = taxable / (1 + gr + nr + cr);

                    gf_amount = levy_base * gr;
                    nh_amount = levy_base * nr;
                    cov_amount = levy_base * cr;
                    taxble_amount = ABConvert.ToBaseCurrency(taxable, ConversionRate);
                }
            }
            else
            {
                // Covid is computed on the raw base for both exclusive schemes, before the scheme
                // is chosen.
                cov_amount = base_amount * cr;

                if (GSTType == AbSalesGSTType.GH_Flat.GetHashCode())
                {
                    // On the flat exclusive path the taxable value is the base alone, and covid is
                    // returned but neither added to taxable nor taxed. With base 100 and tr 0.15,
                    // tax_amount = 15.
                    taxble_amount = ABConvert.ToBaseCurrency(base_amount, ConversionRate);
                    tax_amount = ABConvert.ToEvenRoundOff(base_amount * tr, 2);
                }
                else
                {
                    // Full scheme: the levies are charged on the base, then tax is charged on base
                    // plus all three levies. With base 100, gr 0.025, nr 0.025 and cr 0.01: gf
                    // 2.5, nh 2.5, cov 1, taxable 106, tax_amount 15.9.
                    gf_amount = base_amount * gr;
                    nh_amount = base_amount * nr;
                    double taxable = base_amount + gf_amount + nh_amount + cov_amount;
                    taxble_amount = ABConvert.ToBaseCurrency(taxable, ConversionRate);

                    tax_amount = ABConvert.ToEvenRoundOff(taxable * tr, 2);
                }
            }

            // Any TaxStyle other than Inclusive has taken the exclusive branch. Every field is set
            // on every path, with zero for the levies that do not apply.
            objGhanaTaxResponse.getfund_amount = gf_amount;
            objGhanaTaxResponse.nhil_amount = nh_amount;
            objGhanaTaxResponse.tax_amount = tax_amount;
            objGhanaTaxResponse.covid_amount = cov_amount;
            objGhanaTaxResponse.taxable = taxble_amount;

            return objGhanaTaxResponse;
        }
        /// <summary>
        /// Chooses how a report is displayed: Document for the first group of cases, Pivot for the
        /// second, and Grid for everything else.
        /// </summary>
        public static ReportViewType GetReportControlType(AbMenuMaster report_type)
        {
            switch (report_type)
            {
                case AbMenuMaster.Rpt_GSTR3B:
                case AbMenuMaster.Rpt_StockStatementForBank:
                case AbMenuMaster.Rpt_GeneratePaySlip:

                case AbMenuMaster.Rpt_PaymentReminder:
                case AbMenuMaster.Rpt_PartyAccountsConfirmation:
                case AbMenuMaster.Rpt_LoanAccountsConfirmation:
                    {
                        // Document is returned for the GSTR3B return, the bank stock statement,
                        // pay slips, payment reminders and the party and loan confirmations.
                        return ReportViewType.Document;
                    }



                case AbMenuMaster.Rpt_AttributeBasedAnalyses:
                case AbMenuMaster.Rpt_EstimateAnalyses:
                case AbMenuMaster.Rpt_SalesOrderAnalyses:
                case AbMenuMaster.Rpt_DispatchAnalyses:
                case AbMenuMaster.Rpt_SalesAnalyses:
                case AbMenuMaster.Rpt_PurchaseOrderAnalyses:
                case AbMenuMaster.Rpt_GRNAnalyses:
                case AbMenuMaster.Rpt_PurchaseAnalyses:
                case AbMenuMaster.Rpt_Locationwisetrial:
                case AbMenuMaster.Rpt_StockTrial_LocationWarehouseWise:
                case AbMenuMaster.Rpt_Monthwise_Trial_Columnar:
                case AbMenuMaster.Rpt_StockTrial_Monthwise:
                case AbMenuMaster.Rpt_CashBankBookSummary:
                case AbMenuMaster.Rpt_POSSalesAnalysis:
                case AbMenuMaster.Rpt_SalaryMonthWiseColumnar:
                case AbMenuMaster.Rpt_StockAnalysis_Attributewise:
                case AbMenuMaster.Rpt_LedgerAttributewiseTrial:
                case AbMenuMaster.Rpt_SalesReturnChallanAnalyses:
                case AbMenuMaster.Rpt_PurchaseReturnChallanAnalyses:
                case AbMenuMaster.Rpt_ClosingStockAnalysis:
                case AbMenuMaster.Rpt_ABCRM_LeadAnalysis:
                case AbMenuMaster.Rpt_GroupStockAnalysis:
                case AbMenuMaster.Rpt_GroupSalesAnalysis:
                case AbMenuMaster.Rpt_GroupPurchaseAnalysis:
                    {
                        // Pivot covers the analysis, columnar, location-wise and month-wise trial
                        // reports, including the group stock, sales and purchase analyses.
                        return ReportViewType.Pivot;
                    }



                case AbMenuMaster.Rpt_ProfitLossStatementMonthWise:
                case AbMenuMaster.Rpt_ProfitLossStatementLocationWise:
                case AbMenuMaster.Rpt_ProfitLossStatementProjectWise:
                case AbMenuMaster.Rpt_TradingProfitLossStatement:
                case AbMenuMaster.Rpt_BuilderMemberAccountStatement:
                case AbMenuMaster.Rpt_BuilderMemberCollectionSummary:
                case AbMenuMaster.Rpt_BuilderMemberAccountStatement_NonBratazo:
                case AbMenuMaster.Rpt_BuilderMemberCollectionSummary_NonBratazo:
                case AbMenuMaster.Rpt_GeneratePinkSlip:
                case AbMenuMaster.Rpt_BankReminder:

                    // These reports get the same Grid result as any unlisted report; the break
                    // leaves the switch for the final return.
                    break;
            }
            return ReportViewType.Grid;
        }

        /// <summary>
        /// Maps a voucher type to its menu group; any value not listed, including all masters and
        /// reports, returns AbMenuGroup.None.
        /// </summary>
        public static AbMenuGroup GetMenuGroup(AbMenuMaster vtype)
        {
            switch (vtype)
            {
                case AbMenuMaster.Et_Estimate:
                    {
                        return AbMenuGroup.Estimate;
                    }
                case AbMenuMaster.Et_SalesOrder:
                case AbMenuMaster.Et_PurchaseOrder:
                case AbMenuMaster.Et_POSOrder:
                    {
                        return AbMenuGroup.Order;
                    }
                // Goods receipt and purchase return challans sit with dispatch under Delivery, so
                // the grouping follows document stage rather than sales or purchase side.
                case AbMenuMaster.Et_Dispatch:
                case AbMenuMaster.Et_SalesReturnChallan:
                case AbMenuMaster.Et_GoodsReceiptNote:
                case AbMenuMaster.Et_PurchaseReturnChallan:
                    {
                        return AbMenuGroup.Delivery;
                    }
                case AbMenuMaster.Et_SalesInvoice:
                case AbMenuMaster.Et_SalesCreditNote:
                case AbMenuMaster.Et_SalesDebitNote:
                case AbMenuMaster.Et_SalesReturn:
                case AbMenuMaster.Et_PurchaseBill:
                case AbMenuMaster.Et_PurchaseCreditNote:
                case AbMenuMaster.Et_PurchaseDebitNote:
                case AbMenuMaster.Et_PurchaseReturn:
                case AbMenuMaster.Et_JobWorkOutwardInvoice:
                case AbMenuMaster.Et_POSInvoice:
                case AbMenuMaster.Et_JobWorkInwardInvoice:
                case AbMenuMaster.Et_InvoiceAgainstJobcard:
                    {
                        return AbMenuGroup.Invoice;
                    }
                case AbMenuMaster.Et_MaterialIssueForJobWork:
                case AbMenuMaster.Et_MaterialReceivedAfterJobWork:
                case AbMenuMaster.Et_MaterialReceivedForJobWork:
                case AbMenuMaster.Et_MaterialIssueAfterJobWork:
                    {
                        return AbMenuGroup.Jobwork;
                    }
                // The issue request from the production floor belongs to this group here but has
                // no template in GetExcelFileName.
                case AbMenuMaster.Et_IssueRequestFromProductionFloor:
                case AbMenuMaster.Et_MaterialIssueToProductionFloor:
                case AbMenuMaster.Et_MaterialReceivedFromProductionFloor:
                    {
                        return AbMenuGroup.ProductionFloor;
                    }
            }
            return AbMenuGroup.None;
        }

        /// <summary>
        /// Returns the template workbook name for a menu value and optional format. Values with no
        /// template return string.Empty, so callers must treat an empty result as no template.
        /// </summary>
        public static string GetExcelFileName(AbMenuMaster master_type, string format)
        {
            ABServiceRetObject objret = new ABServiceRetObject(APIReturnCode.Error, "Error");

            // A null format becomes empty so the comparisons below, including Trim and ToUpper for
            // the item master, cannot throw; an empty format selects each case's default file.
            if (format == null) format = "";

            string ReturnFunction  = string.Empty;
            switch (master_type)
            {
                case AbMenuMaster.Et_Attendance:
                    {
                        // Exact, case-sensitive comparison: "with date" or " With Date" falls back
                        // to Attendance.xlsx.
                        if (format == "With Date")
                        {
                            ReturnFunction  = "Attendance With Date.xlsx";
                        }
                        else
                        {
                            ReturnFunction  = "Attendance.xlsx";
                        }
                        break;
                    }
                case AbMenuMaster.Et_BulkSalesOrder_FromOtherCompanyPurchaseOrder:
                case AbMenuMaster.Et_BulkPurchaseBill_FromOtherCompanySalesInvoice:
                    ReturnFunction  = "Other Company Item Mapping.xlsx"; break;
                case AbMenuMaster.Et_LeaveApplication:
                    ReturnFunction  = "Leave Application.xlsx"; break;
                case AbMenuMaster.Et_LeaveAdjustment:
                    ReturnFunction  = "Leave Adjustment.xlsx"; break;
                case AbMenuMaster.Et_ABCRM_Lead:
                    ReturnFunction  = "CRM Lead.xlsx"; break;
                case AbMenuMaster.Et_TimeSheet:
                    ReturnFunction  = "Timesheet.xlsx"; break;
                case AbMenuMaster.Et_PaymentReceipt:
                    ReturnFunction  = "PaymentReceipt.xlsx"; break;
                case AbMenuMaster.Et_MonthlyAttendanceProcess:
                    ReturnFunction  = "MonthlyAttendance.xlsx"; break;
                case AbMenuMaster.Et_SalaryAppraisal:
                    ReturnFunction  = "SalaryAppraisal.xlsx"; break;
                case AbMenuMaster.Et_SalaryProcess:
                    ReturnFunction  = "SalaryProcess.xlsx"; break;
                case AbMenuMaster.Et_PDCIssued:
                    ReturnFunction  = "PDC Issued.xlsx"; break;
                case AbMenuMaster.Et_PDCReceipt:
                    ReturnFunction  = "PDC Receipt.xlsx"; break;

                case AbMenuMaster.Et_BankReconciliation:
                    {
                        // Same exact comparison as the attendance case; any other format,
                        // including empty, gives Bank Reconciliation.xlsx.
                        if (format == "With Statement")
                        {
                            ReturnFunction  = "Bank Statement.xlsx";
                        }
                        else
                        {
                            ReturnFunction  = "Bank Reconciliation.xlsx";
                        }
                        break;
                    }
                // These four voucher types share one template, and the same four form the Delivery
                // group in GetMenuGroup.
                case AbMenuMaster.Et_Dispatch:
                case AbMenuMaster.Et_SalesReturnChallan:
                case AbMenuMaster.Et_GoodsReceiptNote:
                case AbMenuMaster.Et_PurchaseReturnChallan:
                    ReturnFunction  = "Challan.xlsx"; break;
                // The four job work material types share one template, matching the Jobwork group
                // in GetMenuGroup.
                case AbMenuMaster.Et_MaterialIssueForJobWork:
                case AbMenuMaster.Et_MaterialReceivedAfterJobWork:
                case AbMenuMaster.Et_MaterialReceivedForJobWork:
                case AbMenuMaster.Et_MaterialIssueAfterJobWork:
                    ReturnFunction  = "Jobwork Material.xlsx"; break;
                case AbMenuMaster.Et_MaterialIssueToProductionFloor:
                case AbMenuMaster.Et_MaterialReceivedFromProductionFloor:
                    ReturnFunction  = "Production Floor Material.xlsx";
                    break;
                case AbMenuMaster.Et_SalesInvoice:
                case AbMenuMaster.Et_SalesCreditNote:
                case AbMenuMaster.Et_SalesDebitNote:
                case AbMenuMaster.Et_SalesReturn:
                case AbMenuMaster.Et_PurchaseBill:
                case AbMenuMaster.Et_PurchaseCreditNote:
                case AbMenuMaster.Et_PurchaseDebitNote:
                case AbMenuMaster.Et_PurchaseReturn:
                case AbMenuMaster.Et_JobWorkOutwardInvoice:
                case AbMenuMaster.Et_JobWorkInwardInvoice:
                    ReturnFunction  = "Invoice.xlsx"; break;
                case AbMenuMaster.Et_SalesOrder:
                case AbMenuMaster.Et_PurchaseOrder:
                    ReturnFunction  = "Order.xlsx"; break;
                case AbMenuMaster.Et_MaterialIssue:
                case AbMenuMaster.Et_MaterialReceipt:
                    ReturnFunction  = "Material Receipt Issue.xlsx"; break;
                case AbMenuMaster.Et_IssueRequestFromSite:
                case AbMenuMaster.Et_MaterialIssueAtSite:
                case AbMenuMaster.Et_MaterialReceivedBackFromSite:
                    ReturnFunction  = "Material Receipt Issue Site.xlsx"; break;
                // Some report values also have templates, so the lookup is not limited to vouchers
                // and masters.
                case AbMenuMaster.Rpt_BarcodeRegister:
                    ReturnFunction  = "Barcode Window.xlsx";
                    break;
                case AbMenuMaster.Et_ExpenseJournal:
                    {
                        ReturnFunction  = "ExpenseJournal.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_JournalVoucher:
                    {
                        ReturnFunction  = "JournalVoucher.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_SalesJournal:
                case AbMenuMaster.Et_SalesDebitNoteJournal:
                case AbMenuMaster.Et_SalesCreditNoteJournal:
                case AbMenuMaster.Et_PurchaseJournal:
                case AbMenuMaster.Et_PurchaseDebitNoteJournal:
                case AbMenuMaster.Et_PurchaseCreditNoteJournal:
                    {
                        ReturnFunction  = "SalesPurchaseJournal.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_TransferJournal:
                    {
                        ReturnFunction  = "Transfer Journal.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_InterBranchFundTransfer:
                    {
                        ReturnFunction  = "Inter Branch Fund Transfer.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_Estimate:
                    {
                        ReturnFunction  = "Estimate.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_InterBranchIssue:
                    {
                        ReturnFunction  = "Inter Branch Issue.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_InterBranchReceipt:
                    {
                        ReturnFunction  = "Inter Branch Receipt.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_InterBranchIssueRequest:
                    {
                        ReturnFunction  = "Inter Branch Request.xlsx";
                        break;
                    }

                case AbMenuMaster.Et_Jobcard:
                    {
                        ReturnFunction  = "Jobcard.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_ABCRM_ProspectCustomer:
                    {
                        ReturnFunction  = "Prospect Master.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_PurchaseRequisition:
                    ReturnFunction  = "Purchase Requisition.xlsx"; break;
                case AbMenuMaster.Et_ReceiptPaymentVoucher:
                    {
                        ReturnFunction  = "ReceiptPaymentVoucher.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_BankReceiptsVoucher:
                case AbMenuMaster.Et_CashReceiptsVoucher:
                    {
                        ReturnFunction  = "ReceiptVoucher.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_BankPaymentVoucher:
                case AbMenuMaster.Et_CashPaymentVoucher:
                    {
                        ReturnFunction  = "PaymentVoucher.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_POSInvoice:
                    {
                        ReturnFunction  = "POS Invoice.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_MarketPlacePayment:
                    {
                        ReturnFunction  = "Market Place Payment.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_StockAdjustment:
                    {
                        ReturnFunction  = "Stock Adjustment.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_PhysicalStockTaking:
                    {
                        ReturnFunction  = "Physical Stock.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_Production_Assembling:
                    {
                        ReturnFunction  = "Production Assembling.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_CashewProductionPlanning:
                    {
                        ReturnFunction  = "Cashew Production Planning.xlsx";
                        break;
                    }
                case AbMenuMaster.Et_CashewProductionBoiling:
                    ReturnFunction  = "Cashew Production Boiling.xlsx"; break;
                case AbMenuMaster.Et_CashewProductionCutting:
                    ReturnFunction  = "Cashew Production Cutting.xlsx"; break;
                case AbMenuMaster.Et_CashewProductionHumidityBorma:
                    ReturnFunction  = "Cashew Production Humidity Borma.xlsx"; break;
                case AbMenuMaster.Et_CashewProductionPeeling:
                    ReturnFunction  = "Cashew Production Peeling.xlsx"; break;
                case AbMenuMaster.Et_CashewProductionNanoGrading:
                    ReturnFunction  = "Cashew Production Nano Grading.xlsx"; break;

                case AbMenuMaster.Et_DisAssembling:
                    {
                        ReturnFunction  = "Dis-Assembling.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_GSTClassification:
                    {
                        ReturnFunction  = "GST Classification.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_Customer:
                    {
                        ReturnFunction  = "Customer Master.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_POSCustomerMaster:
                    {
                        ReturnFunction  = "POS Customer Master.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_EmployeeMaster:
                    {
                        ReturnFunction  = "Employee Master.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_Brand:
                    {
                        ReturnFunction  = "Brand Master.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_DispatchFrom:
                case AbMenuMaster.Mst_ShippingAddress:
                case AbMenuMaster.Mst_ShippingAddressPOS:
                    {
                        ReturnFunction  = "Shipping Address.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_ItemMaster:
                    {
                        // Unlike the other format checks, this one trims and uppercases, so "
                        // bundle " matches. "mapping code" likewise selects the mapping template,
                        // and any other text gives Item Master.xlsx.
                        if (format.Trim().ToUpper() == "BUNDLE")
                        {
                            ReturnFunction  = "Item Master Bundle.xlsx";
                        }
                        else if (format.Trim().ToUpper() == "MAPPING CODE")
                        {
                            ReturnFunction  = "Item Mapping Code.xlsx";
                        }
                        else
                        {
                            ReturnFunction  = "Item Master.xlsx";
                        }
                        break;
                    }
                case AbMenuMaster.Mst_AssetItem:
                    {
                        ReturnFunction  = "Asset Item Master.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_BillOfMaterial:
                    {
                        ReturnFunction  = "Bill of Material.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_SubItem:
                    {
                        ReturnFunction  = "SubItem Master.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_JobworkInwardRate:
                    {
                        ReturnFunction  = "Jobwork Inward Rate.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_JobworkOutwardRate:
                    {
                        ReturnFunction  = "Jobwork Outward Rate.xlsx";
                        break;
                    }
                // Many small masters share a single template.
                case AbMenuMaster.Mst_ItemCategory:
                case AbMenuMaster.Mst_PartyCategory_Customer:
                case AbMenuMaster.Mst_PartyCategory_Supplier:
                case AbMenuMaster.Mst_PriceCategory_Sales:
                case AbMenuMaster.Mst_PriceCategory_Purchase:
                case AbMenuMaster.Mst_UnitOfMeasurement:
                case AbMenuMaster.Mst_Territory:
                case AbMenuMaster.Mst_Transporter:
                case AbMenuMaster.Mst_SalesExecutive:
                case AbMenuMaster.Mst_Agent_Broker:
                case AbMenuMaster.Mst_BankRef:
                case AbMenuMaster.Mst_Miscellaneous:
                case AbMenuMaster.Mst_MappingCodeMaster:
                case AbMenuMaster.Mst_SkillSet:
                case AbMenuMaster.Mst_EmployeeDesignation:
                case AbMenuMaster.Mst_EmployeeDepartment:
                case AbMenuMaster.Mst_EmployeeCategory:
                case AbMenuMaster.Mst_ProductionFloor:
                case AbMenuMaster.Mst_EmployeeShift:
                case AbMenuMaster.Mst_WorkActivity:
                case AbMenuMaster.Mst_JobcardServiceItem:
                case AbMenuMaster.Mst_WorkSite:
                    {
                        ReturnFunction  = "Miscellaneous Master.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_Vendor:
                    {
                        ReturnFunction  = "Vendor Master.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_PriceList_Sales:
                case AbMenuMaster.Mst_PriceList_Purchase:
                    {
                        ReturnFunction  = "Price List Item.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_ItemAttributes:
                case AbMenuMaster.Mst_LedgerAttributes:
                case AbMenuMaster.Mst_FixedAssetAttributes:
                case AbMenuMaster.Mst_ItemMasterAttributes:
                case AbMenuMaster.Mst_SubItemMasterAttributes:
                case AbMenuMaster.Mst_TimesheetAttributes:
                    {
                        ReturnFunction  = "Attribute.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_PartywiseCharges_Sales:
                case AbMenuMaster.Mst_PartywiseCharges_Purchase:
                    {
                        ReturnFunction  = "Partywise Charges.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_BrandwiseCharges_Sales:
                case AbMenuMaster.Mst_BrandwiseCharges_Purchase:
                    {
                        ReturnFunction  = "Brandwise Charges.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_PartyBrandwiseCharges_Sales:
                case AbMenuMaster.Mst_PartyBrandwiseCharges_Purchase:
                    {
                        ReturnFunction  = "PartyBrandwise Charges.xlsx";
                        break;
                    }
                case AbMenuMaster.Mst_ItemSpecification:
                    {
                        ReturnFunction  = "Item Specification.xlsx";
                        break;
                    }
                case AbMenuMaster.Con_OpeningFinancials:
                    {
                        ReturnFunction  = "Opening Financial.xlsx";
                        break;
                    }
                case AbMenuMaster.Con_OpeningPOSCustomer:
                    {
                        ReturnFunction  = "Opening POS Customer.xlsx";
                        break;
                    }
                case AbMenuMaster.Con_OpeningOutstandingBillsCustomer:
                    {
                        ReturnFunction  = "Customer Opening Outstanding.xlsx";
                        break;
                    }
                case AbMenuMaster.Con_OpeningOutstandingBillsSupplier:
                    {
                        ReturnFunction  = "Vendor Opening Outstanding.xlsx";
                        break;
                    }
                case AbMenuMaster.Con_OpeningStock:
                    {
                        ReturnFunction  = "Opening Stock.xlsx";
                        break;
                    }
                case AbMenuMaster.Con_OpeningStockBarcode:
                    {
                        ReturnFunction  = "Opening Stock Barcode.xlsx";
                        break;
                    }
                case AbMenuMaster.Con_OpeningStockFixedAsset:
                    {
                        ReturnFunction  = "Opening Stock Fixed Asset.xlsx";
                        break;
                    }
                case AbMenuMaster.Rpt_OpeningStockMultiDetail:
                    ReturnFunction  = "IMEI Detail.xlsx"; break;
            }
            // Values without a case leave ReturnFunction at string.Empty.
            return ReturnFunction ;
        }

        /// <summary>
        /// True for the five offline product types; GetOfflineProductType lists the same five, and
        /// the two must change together for callers to agree.
        /// </summary>
        public static bool IsOfflineProductType(ABSubscriptionProductType product_type)
        {
            if (product_type == ABSubscriptionProductType.Offline_Lite
                || product_type == ABSubscriptionProductType.Offline_Multi_User
                || product_type == ABSubscriptionProductType.Offline_Multi_User_Multi_Location
                || product_type == ABSubscriptionProductType.Offline_Multi_User_Multi_Location_WithMobile
                || product_type == ABSubscriptionProductType.Offline_Single_User) return true;

            return false;
        }

        public static string GetOfflineProductType()
        {
            // Builds a comma-and-space separated list of the five offline types' underlying
            // integers, in the same order as the check above.
            return ABSubscriptionProductType.Offline_Lite.GetHashCode().ToString() + ", " + ABSubscriptionProductType.Offline_Multi_User.GetHashCode().ToString() + ", " + ABSubscriptionProductType.Offline_Multi_User_Multi_Location.GetHashCode().ToString() + ", " + ABSubscriptionProductType.Offline_Multi_User_Multi_Location_WithMobile.GetHashCode().ToString() + ", " + ABSubscriptionProductType.Offline_Single_User.GetHashCode().ToString();
        }

        /// <summary>
        /// True when ledger_code begins with any of four code prefixes. The test is on the text
        /// prefix, so any longer code under one of these prefixes also matches; a null ledger_code
        /// throws NullReferenceException.
        /// </summary>
        public static bool IsInvestment(string ledger_code)
        {
            if (ledger_code.StartsWith("2210") || ledger_code.StartsWith("2122") || ledger_code.StartsWith("2121") || ledger_code.StartsWith("2220")) return true;

            return false;
        }

        /// <summary>
        /// Maps a spoken phrase to a voucher menu value. The text is uppercased and trimmed, so
        /// case and surrounding spaces do not matter, but inner spacing must match exactly.
        /// Unmatched text returns None, and null text throws NullReferenceException.
        /// </summary>
        public static AbMenuMaster SpeechToMenu(string text)
        {
            switch (text.ToUpper().Trim())
            {
                case "SALES INVOICE":
                    {
                        return AbMenuMaster.Et_SalesInvoice;
                    }
                case "SALES ORDER":
                    {
                        return AbMenuMaster.Et_SalesOrder;
                    }
                case "SALES RETURN":
                    {
                        return AbMenuMaster.Et_SalesReturn;
                    }
                // The spoken phrase for a purchase invoice maps to the purchase bill voucher.
                case "PURCHASE INVOICE":
                    {
                        return AbMenuMaster.Et_PurchaseBill;
                    }
                case "PURCHASE ORDER":
                    {
                        return AbMenuMaster.Et_PurchaseOrder;
                    }
                case "PURCHASE RETURN":
                    {
                        return AbMenuMaster.Et_PurchaseReturn;
                    }
            }
            return AbMenuMaster.None;
        }

        /// <summary>
        /// Starts at Purchase and switches to Sales only for the listed types, so every unlisted
        /// value, masters and reports included, is reported as Purchase.
        /// </summary>
        public static AbSalesPurchase GetSalesOrPurchase(AbMenuMaster vtype)
        {
            AbSalesPurchase ReturnFunction = AbSalesPurchase.Purchase;

            // The list includes PurchaseReturn, ChequeReturn, Estimate, Dispatch and every
            // material issue type, so these are grouped with the sales vouchers even where the
            // name says purchase.
            if (vtype == AbMenuMaster.Et_SalesInvoice || vtype == AbMenuMaster.Et_SalesOrder || vtype == AbMenuMaster.Et_SalesCreditNote || vtype == AbMenuMaster.Et_SalesDebitNote || vtype == AbMenuMaster.Et_SalesReturn || vtype == AbMenuMaster.Et_POSInvoice || vtype == AbMenuMaster.Et_InterBranchIssue || vtype == AbMenuMaster.Et_MaterialIssue || vtype == AbMenuMaster.Et_MaterialIssueAtSite || vtype == AbMenuMaster.Et_MaterialIssueAfterJobWork || vtype == AbMenuMaster.Et_MaterialIssueForJobWork || vtype == AbMenuMaster.Et_MaterialIssueToProductionFloor || vtype == AbMenuMaster.Et_Dispatch || vtype == AbMenuMaster.Et_PurchaseReturn || vtype == AbMenuMaster.Et_ChequeReturn || vtype == AbMenuMaster.Et_Estimate || vtype == AbMenuMaster.Et_SalesJournal || vtype == AbMenuMaster.Et_SalesDebitNoteJournal || vtype == AbMenuMaster.Et_SalesCreditNoteJournal)
            {
                ReturnFunction = AbSalesPurchase.Sales;
            }

            return ReturnFunction;
        }

        /// <summary>
        /// True for an explicit list of ledger reports, the bill-wise outstanding reports and their
        /// group forms, and the CRM partner ledger. No range or pair logic is used, so a report
        /// absent from this list is never treated as a ledger report.
        /// </summary>
        public static bool IsLedgerReport(AbMenuMaster report_type)
        {
            if (report_type == AbMenuMaster.Rpt_GeneralLedger || report_type == AbMenuMaster.Rpt_CustomerLedger || report_type == AbMenuMaster.Rpt_CustomerLedgerWithItemDetail || report_type == AbMenuMaster.Rpt_CustomerLocationWiseLedger || report_type == AbMenuMaster.Rpt_CustomerTransactionTypeWiseLedger || report_type == AbMenuMaster.Rpt_JobberLedger || report_type == AbMenuMaster.Rpt_JobberLedgerInward || report_type == AbMenuMaster.Rpt_LeaveLedger || report_type == AbMenuMaster.Rpt_LedgerAttributeLedger1 || report_type == AbMenuMaster.Rpt_LedgerAttributeLedger2 || report_type == AbMenuMaster.Rpt_LedgerAttributeLedger3 || report_type == AbMenuMaster.Rpt_LedgerAttributeLedger4 || report_type == AbMenuMaster.Rpt_LedgerAttributeLedger5 || report_type == AbMenuMaster.Rpt_LedgerAttributeLedgerProject || report_type == AbMenuMaster.Rpt_LedgerAttributeLedgerWorkOrder || report_type == AbMenuMaster.Rpt_LedgerAttributeLedgerSite || report_type == AbMenuMaster.Rpt_MonthWiseLedger || report_type == AbMenuMaster.Rpt_MonthWisePartyLedger || report_type == AbMenuMaster.Rpt_MonthWiseSubLedger || report_type == AbMenuMaster.Rpt_POSLoyaltyPointLedger || report_type == AbMenuMaster.Rpt_POSPartyLedger || report_type == AbMenuMaster.Rpt_POSPartyLedgerWithItemDetail || report_type == AbMenuMaster.Rpt_StockLedger || report_type == AbMenuMaster.Rpt_StockLedgerSubItemWise || report_type == AbMenuMaster.Rpt_SubCustomerLedger || report_type == AbMenuMaster.Rpt_SubLedger || report_type == AbMenuMaster.Rpt_SubSupplierLedger || report_type == AbMenuMaster.Rpt_SupplierLedger || report_type == AbMenuMaster.Rpt_SupplierLedgerWithItemDetail || report_type == AbMenuMaster.Rpt_SupplierLocationWiseLedger || report_type == AbMenuMaster.Rpt_SupplierTransactionTypeWiseLedger || report_type == AbMenuMaster.Rpt_CustomerBillwiseOutstanding || report_type == AbMenuMaster.Rpt_SupplierBillwiseOutstanding || report_type == AbMenuMaster.Rpt_GroupCustomerBillwiseOutstanding || report_type == AbMenuMaster.Rpt_GroupSupplierBillwiseOutstanding || report_type == AbMenuMaster.CRMRpt_PartnerLedger)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the pair-based IsGroupReport so that each of the four base statements and its group
        /// counterpart match, then adds the month-wise, location-wise, project-wise and trading
        /// profit and loss variants by direct comparison. For example,
        /// Rpt_GroupBalanceSheet_Horizontal returns true through the second call.
        /// </summary>
        public static bool IsBalanceSheetReport(AbMenuMaster report_type)
        {
            if (IsGroupReport(report_type, AbMenuMaster.Rpt_BalanceSheet) || IsGroupReport(report_type, AbMenuMaster.Rpt_BalanceSheet_Horizontal) || IsGroupReport(report_type, AbMenuMaster.Rpt_ProfitLossStatement) || IsGroupReport(report_type, AbMenuMaster.Rpt_ProfitLossStatement_Horizontal) || report_type == AbMenuMaster.Rpt_ProfitLossStatementMonthWise || report_type == AbMenuMaster.Rpt_ProfitLossStatementLocationWise || report_type == AbMenuMaster.Rpt_ProfitLossStatementProjectWise || report_type == AbMenuMaster.Rpt_TradingProfitLossStatement)
            {
                return true;
            }
            return false;
        }
    }
}
