/*
 * Builds the list of menu entries a user may see by passing every entry of the licensed menu
 * catalogue through edition, custom report, module rights, admin-only and setup-dependent rules.
 * GetObjectList walks the catalogue in order. Each entry either leaves early through continue or
 * has its ObjectID appended at the bottom of the loop. Many exclusions also write a reason into
 * the caller's dicNotAvailableMenu, which works as a second output, while others drop the entry
 * silently. The rules run in a fixed order (edition, custom report lookup, module rights,
 * admin-only, then the per-menu switch), so the first rule that fails decides which reason, if
 * any, is recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AmazonInterface;

namespace FenviBex
{
    public partial class ABConvertBusiness
    {
        #region Custom Logic
        /// <summary>
        /// Custom logic to return menu list.
        /// </summary>
        public static List<AbMenuMaster> GetObjectList(ABSubscriptionProductType ProductType, AbICompanyGeneralSetup GeneralSetup, AbIInventorySetup InventorySetup, AbIFinanceSetup FinanceSetup, AbIHRPayrollOthers HRPayrollOthers, bool IsMiddleEastCase, bool IsNepalCase, bool IsGhanaCase, bool IsNigeriaCase, ABLicenseMode LicenseMode, AbIUserPermission userpermission, AbUserDataRightBasedOn right_based_on, List<ABCustomReportInfo> lstCustomReport, Dictionary<AbMenuMaster, string> dicNotAvailableMenu, string Enterprise_Id, string country, bool IsSuperAdmin)
        {
            // The tax mode is read once, before the loop. The GST group in the switch below keeps
            // its entries only when sales/purchase tax is set to GST. Any other tax setting drops
            // every ID in that group with the reason "This menu only for GST".
            bool IsGstCase = (GeneralSetup.tax_applicable_in_sales_purchase == ABTaxInSalesPurchase.GST);
            // Cached once before the loop. The group consolidation reports in the switch are
            // hidden for companies whose general setup is not flagged as parent, and the group
            // batch-wise and group serial-wise stock reports also need this flag.
            bool IsParentCompany = GeneralSetup.is_parent_company;
            /* menu list */
            List<ABObjectLicenseInfo> LstEvmMenu = GetObjectList();

            // Result list of menu IDs. Entries are appended only at the bottom of the loop, so the
            // order follows the catalogue returned by the parameterless GetObjectList. An ID
            // appears once for each catalogue entry that carries it and survives the rules.
            List<AbMenuMaster> LstMenu = new List<AbMenuMaster>();
            // True when stock can move between places: either the company runs multiple locations,
            // or the warehouse option is anything other than NotRequired. For example, a
            // single-location company with warehouses enabled still gets true, which keeps the
            // inter-branch issue, receipt and request menus visible.
            bool isTransferStockControl = GeneralSetup.is_multi_location || (InventorySetup.manage_warehouse_option != ABWarehouseOption.NotRequired);
            // Each catalogue entry goes through the filters in sequence. A continue anywhere in
            // the try block skips the entry. Reaching the end of the try block, or having an
            // exception caught, leads to the entry being added to the result.
            foreach (ABObjectLicenseInfo item in LstEvmMenu)
            {
                // Wrapping all rules for one entry in a try means an exception while filtering
                // that entry does not stop the loop over the remaining entries.
                try
                {
                    
                    /* product checking */
                    #region Product Check
                    if (!(ProductType == ABSubscriptionProductType.Ultima && item.ObjectID == AbMenuMaster.Et_POSDayStartClose && country != "IN"))
                    {
                        // The enclosing condition exempts one case from every edition check. Under
                        // Ultima, the POS day start/close entry bypasses this block whenever
                        // country is anything other than exactly "IN" (ordinal, case-sensitive,
                        // null included). So an Ultima company with country "AE" keeps that entry
                        // even when its Ultima flag is false, while with "IN" the Ultima test
                        // below decides.
                        if (ProductType == ABSubscriptionProductType.Basic && !item.Basic)
                        {
                            // Dictionary.Add throws when the ID is already a key. That exception
                            // is caught at the bottom of the loop, and because the catch does not
                            // continue, the entry would then reach the result list. Every
                            // reason-recording rule therefore relies on the catalogue holding each
                            // ID once and on the caller's dictionary not already holding it.
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in Basic version");
                            // Skips to the next catalogue entry, so no later rule runs for it and
                            // its ID is not appended to LstMenu.
                            continue;
                        }

                        // Only one of these edition tests can match, since ProductType is a single
                        // value. A product type not named in any of them lets every entry through
                        // this block unchanged.
                        if (ProductType == ABSubscriptionProductType.Premium && !item.Premium)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in Premium version");
                            continue;
                        }

                        // Reached for Ultima only when the POS day start/close exemption in the
                        // enclosing condition did not apply to this entry.
                        if (ProductType == ABSubscriptionProductType.Ultima && !item.Ultima)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in Ultima version");
                            continue;
                        }

                        // ERP and Enterprise editions each test their own flag on the catalogue
                        // entry, in the same way as Basic and Premium.
                        if (ProductType == ABSubscriptionProductType.ERP && !item.ERP)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in ERP version");
                            continue;
                        }

                        if (ProductType == ABSubscriptionProductType.Enterprise && !item.Enterprise)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in Enterprise version");
                            continue;
                        }
                        // CA_CPA has no flag of its own in this block and is filtered on the
                        // Premium flag, so any entry enabled for Premium is also offered under
                        // CA_CPA.
                        if (ProductType == ABSubscriptionProductType.CA_CPA && !item.Premium)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in CA CPA/CPT version");
                            continue;
                        }

                        // Each offline edition maps to its own flag on the catalogue entry. The
                        // reason text names the edition so callers can explain why the menu is
                        // missing.
                        if (ProductType == ABSubscriptionProductType.Offline_Multi_User && !item.Offline_multi)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in Offline Multi User version");
                            continue;
                        }

                        if (ProductType == ABSubscriptionProductType.Offline_Multi_User_Multi_Location && !item.Offline_Multi_User_Multi_Location)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in Offline Multi User Multi Location version");
                            continue;
                        }

                        if (ProductType == ABSubscriptionProductType.Offline_Single_User && !item.Offline_single)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in Offline Single User version");
                            continue;
                        }

                        if (ProductType == ABSubscriptionProductType.Offline_Lite && !item.Offline_Lite)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in Offline Lite version");
                            continue;
                        }

                        // This is the last edition test. An entry that passes here, or that was
                        // exempted above, moves on to the module and custom report checks.
                        if (ProductType == ABSubscriptionProductType.Offline_Multi_User_Multi_Location_WithMobile && !item.Offline_Multi_User_Multi_Location_WithMobile)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Menu not available in Offline Multi User Multi Location With Mobile version");
                            continue;
                        }
                    }

                    #endregion

                   
                    // The module that owns the menu, used by the rights checks below. For a custom
                    // report it can be replaced by the module stored with the matching report
                    // definition.
                    AbModules AllowedModuleType = ToModuleType(item.ObjectID);

                    #region Custom Report Verion check
                    // Custom report entries are kept only if the caller's lstCustomReport holds a
                    // definition whose report_type equals this menu ID.
                    if (IsCustomReport(item.ObjectID))
                    {
                        // Stays false when lstCustomReport is null, is empty, or has no matching
                        // report_type. The null-and-count guard lets callers pass null when no
                        // custom reports exist, and every custom report entry is then dropped.
                        bool IsFound = false;
                        if (lstCustomReport != null && lstCustomReport.Count > 0)
                        {
                            // Linear scan. The first matching definition wins and supplies the
                            // module; later definitions with the same report type are ignored
                            // because of the break.
                            foreach (ABCustomReportInfo customreport in lstCustomReport)
                            {
                                if (customreport.report_type == item.ObjectID)
                                {
                                    AllowedModuleType = customreport.module;
                                    IsFound = true;
                                    break;
                                }
                            }
                        }

                        // A custom report with no definition is dropped silently, without an entry
                        // in dicNotAvailableMenu, unlike the edition checks above.
                        if (IsFound == false)
                        {
                            continue;
                        }
                    }
                    #endregion

                    #region Custom Report version wise modification
                    // Menus in the General module skip module rights entirely. For custom reports
                    // this compares the overridden module, so a definition stored under General
                    // removes the rights check for that report.
                    if (AllowedModuleType != AbModules.General)
                    {
                        // The workflow type is looked up from the numeric menu ID. It decides
                        // whether transaction/master rights or report rights apply. Any other
                        // workflow type passes both blocks below.
                        AbMenuWorkFlowType workflowType = ToWorkFlowType((int)item.ObjectID);

                        #region Module Permission
                        // Super admins bypass module permission checks. So does any user whose
                        // rights are not based on User, because both blocks below require
                        // right_based_on to be User.
                        if (!IsSuperAdmin)
                        {
                            if (right_based_on == AbUserDataRightBasedOn.User)
                            {
                                /* module rights check for master and transaction */
                                if (workflowType == AbMenuWorkFlowType.Transaction || workflowType == AbMenuWorkFlowType.Master)
                                {
                                    // Both conditions are needed: the module must be in
                                    // allowed_transaction_modules and the user must hold the View
                                    // document action. For example, a user allowed the module but
                                    // without View loses every master and transaction menu,
                                    // whatever its module.
                                    if (!userpermission.allowed_transaction_modules.Contains(AllowedModuleType)
                                        || !userpermission.allowed_document_action.Contains(AbDocumentRightBasedAction.View))
                                    {
                                        dicNotAvailableMenu.Add(item.ObjectID, "Transaction/Master module not availble to user");
                                        continue;
                                    }
                                }
                            }

                            // Same User-based gate as the block above, kept separate for report
                            // entries. A report entry never meets the transaction test, because
                            // workflowType holds a single value.
                            if (right_based_on == AbUserDataRightBasedOn.User)
                            {
                                /* reports rights check for report */
                                if ((workflowType == AbMenuWorkFlowType.Report))
                                {
                                    // Reports need the module in allowed_report_modules and the
                                    // View report action. If either is missing, the report is
                                    // removed and the reason is recorded.
                                    if (!userpermission.allowed_report_modules.Contains(AllowedModuleType)
                                        || !userpermission.allowed_report_action.Contains(AbReportRightBasedAction.View))
                                    {
                                        dicNotAvailableMenu.Add(item.ObjectID, "Report module not availble to user");
                                        continue;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #region Only For Admin
                    // Admin-only entries are hidden from users who are not super admins, whose
                    // rights are User-based and who lack is_admin. With any other right_based_on
                    // value the entry stays, even for non-admins.
                    if (!IsSuperAdmin)
                    {
                        if (OnlyForABAdmin(item.ObjectID) && right_based_on == AbUserDataRightBasedOn.User && !userpermission.is_admin)
                        {
                            dicNotAvailableMenu.Add(item.ObjectID, "Only allowed to admin");
                            continue;
                        }
                    }
                    #endregion

                    #region Custom Logic
                    // Per-menu rules that depend on company setup, region, licence mode or extra
                    // user rights. IDs not listed fall out of the switch and are kept. Every
                    // listed case either continues, dropping the entry, or breaks, keeping it.
                    switch (item.ObjectID)
                    {
                        case AbMenuMaster.Et_ReceiptPaymentVoucher:
                            {
                                #region Only Applicable
                                // The combined receipt/payment voucher and the four separate
                                // cash/bank vouchers are chosen by one setup value. SeperateVouher
                                // hides the combined voucher here. DoNotUse hides the four
                                // separate ones in the next case. Any other value keeps all five.
                                // Neither path records a reason.
                                if (FinanceSetup.cash_bank_receipt_payment == ABCashBankReceiptPaymentOption.SeperateVouher)
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_CashReceiptsVoucher:
                        case AbMenuMaster.Et_CashPaymentVoucher:
                        case AbMenuMaster.Et_BankReceiptsVoucher:
                        case AbMenuMaster.Et_BankPaymentVoucher:
                            {
                                #region Only Applicable
                                // Mirror of the combined-voucher test above. With DoNotUse, only
                                // the combined receipt/payment voucher remains among these five.
                                if (FinanceSetup.cash_bank_receipt_payment == ABCashBankReceiptPaymentOption.DoNotUse)
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_IssueRequestFromSite:
                        case AbMenuMaster.Et_MaterialIssueAtSite:
                        case AbMenuMaster.Et_MaterialReceivedBackFromSite:
                        case AbMenuMaster.Et_ProjectSiteMaterialTransfer:
                        case AbMenuMaster.Et_ProjectMaterialBOQ:
                        case AbMenuMaster.Et_ProjectActivityCompletionUpdate:
                        case AbMenuMaster.Mst_WorkSite:
                        case AbMenuMaster.Mst_WorkProjectStage:
                        case AbMenuMaster.Mst_WorkSiteType:
                        case AbMenuMaster.Rpt_IssueReuestFromSiteRegister:
                        case AbMenuMaster.Rpt_MaterialIssueAtSiteRegister:
                        case AbMenuMaster.Rpt_MaterialReceivedBackFromSiteRegister:
                        case AbMenuMaster.Rpt_LedgerAttributeSummaryProject:
                        case AbMenuMaster.Rpt_LedgerAttributeLedgerProject:
                        case AbMenuMaster.Rpt_ProjectSiteMaterialTransferRegister:
                        case AbMenuMaster.Rpt_ProjectMRP:
                        case AbMenuMaster.Rpt_ProfitLossStatementProjectWise:
                        case AbMenuMaster.Rpt_StockTrial_Projectwise:
                        case AbMenuMaster.ProjectTrackingDashboard:
                            {
                                #region Only Applicable
                                // Project, site and project-stage menus and reports appear only
                                // for business type ContractingProject. The exclusion is silent,
                                // so these IDs never show up in dicNotAvailableMenu.
                                if (GeneralSetup.business_type != ABBusinessType.ContractingProject)
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_LedgerAttributeSummaryWorkOrder:
                        case AbMenuMaster.Rpt_LedgerAttributeLedgerWorkOrder:
                            {
                                #region Only Applicable
                                // Work-order ledger attribute reports need both the contracting
                                // business type and work-order cost tracking from the inventory
                                // setup. Failing either drops them silently.
                                if (GeneralSetup.business_type != ABBusinessType.ContractingProject
                                    || !InventorySetup.IsApplicable(AbProjectMaterialCostTracking.WorkOrder))
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_LedgerAttributeSummarySite:
                        case AbMenuMaster.Rpt_LedgerAttributeLedgerSite:
                            {
                                #region Only Applicable
                                // Same pattern as the work-order pair, but with site cost tracking
                                // passed to InventorySetup.IsApplicable.
                                if (GeneralSetup.business_type != ABBusinessType.ContractingProject
                                    || !InventorySetup.IsApplicable(AbProjectMaterialCostTracking.Site))
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_CashewProductionPlanning:
                        case AbMenuMaster.Et_CashewProductionBoiling:
                        case AbMenuMaster.Et_CashewProductionCutting:
                        case AbMenuMaster.Et_CashewProductionHumidityBorma:
                        case AbMenuMaster.Et_CashewProductionPeeling:
                        case AbMenuMaster.Et_CashewProductionNanoGrading:
                        case AbMenuMaster.Rpt_CashewProductionPlanningRegister:
                        case AbMenuMaster.Rpt_CashewProductionBoilingRegister:
                        case AbMenuMaster.Rpt_CashewProductionCuttingRegister:
                        case AbMenuMaster.Rpt_CashewProductionHumidityBormaRegister:
                        case AbMenuMaster.Rpt_CashewProductionPeelingRegister:
                        case AbMenuMaster.Rpt_CashewProductionNanoGradingRegister:
                            {
                                #region Only Applicable
                                // All cashew production entries and their registers depend on the
                                // inventory production process being Cashew. Any other process
                                // hides the whole group without a reason.
                                if (InventorySetup.production_process != ABProductionProcessBasedOn.Cashew)
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_StockTrial_LocationWarehouseWiseGrid:
                            {
                                #region Only Applicable
                                // Shown when multi-location is on or a warehouse option is set;
                                // hidden only when both are off. For example, single location with
                                // NotRequired hides it, while single location with any other
                                // warehouse option keeps it. This matches the
                                // isTransferStockControl rule.
                                if (!GeneralSetup.is_multi_location
                                        && InventorySetup.manage_warehouse_option == ABWarehouseOption.NotRequired)
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_Locationwisetrial:
                        case AbMenuMaster.Rpt_StockTrial_LocationWarehouseWise:
                        case AbMenuMaster.Rpt_CustomerLocationWiseLedger:
                        case AbMenuMaster.Rpt_SupplierLocationWiseLedger:
                        case AbMenuMaster.Rpt_LocationwiseTrialGrid:
                        case AbMenuMaster.Rpt_ProfitLossStatementLocationWise:
                            {
                                #region Only Applicable
                                // These location-wise reports need multi-location itself. A
                                // warehouse setting alone is not enough, unlike the warehouse grid
                                // report above.
                                if (!GeneralSetup.is_multi_location)
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_SerialNoRangeBasedReceiptIssue:
                        case AbMenuMaster.Rpt_SerialNoRangeBasedStockBalance:
                            {
                                #region Only Applicable
                                // Serial range reports are kept only when serials are entered as
                                // ranges. Any other serial input mode drops them silently.
                                if (InventorySetup.serial_input_as != ABSerialInputAs.RangeBased)
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_InterBranchFundTransfer:
                            {
                                #region Only Applicable
                                // Inter-branch fund transfer depends only on the finance setup's
                                // on_behalf_branch flag, not on locations or warehouses.
                                if (!FinanceSetup.on_behalf_branch)
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_InterBranchIssue:
                        case AbMenuMaster.Et_InterBranchReceipt:
                        case AbMenuMaster.Et_InterBranchIssueRequest:
                        case AbMenuMaster.Rpt_InterBranchIssueVsReceipt:
                        case AbMenuMaster.Rpt_InterBranchRequestVsIssue:
                            {
                                #region Only Applicable
                                // Inter-branch stock menus use the precomputed flag, so the same
                                // location-or-warehouse rule applies to all five IDs in this case.
                                if (!isTransferStockControl)
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_ConsignmentWiseProductCosting:
                        case AbMenuMaster.Rpt_NepaliPurchaseRegister:
                        case AbMenuMaster.Rpt_NepaliSalesRegister:
                        case AbMenuMaster.Rpt_NepaliPartyWisePurchaseMoreThanOneLacAnex13:
                        case AbMenuMaster.Rpt_NepaliPartyWiseSalesMoreThanOneLacAnex13:
                        case AbMenuMaster.Rpt_NepaliVATReturn:
                        case AbMenuMaster.Rpt_NepaliSalesVATMonthlyRegister:
                        case AbMenuMaster.Rpt_NepaliPurchaseVATMonthlyRegister:
                        case AbMenuMaster.Rpt_NepaliCBMSMaterializedView:
                        case AbMenuMaster.Rpt_NepaliSalesReturnRegister:
                            {
                                #region Only Applicable
                                // All ten IDs in this group, including consignment-wise product
                                // costing, are limited to the Nepal case and record a reason when
                                // hidden.
                                if (!IsNepalCase)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Reports only for Nepal");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_Brand:
                            {
                                #region Only Applicable
                                // The brand master is shown only when products are managed
                                // brand-wise in the inventory setup.
                                if (!InventorySetup.manage_product_brandwise)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Brand not applicable");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_PickPack:
                            {
                                #region Only Applicable
                                // The pick and pack master disappears when the pick and pack
                                // option is NotRequired. Any other option keeps it.
                                if (InventorySetup.pick_and_pack_option == ABPickAndPackOption.NotRequired)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Pick and pack not applicable");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_MYM_AdjustmentEntry:
                            {
                                #region Only Applicable
                                // Kept only when Enterprise_Id equals this exact string. String
                                // inequality is ordinal and case-sensitive, so a different casing
                                // or a null id hides the entry. No reason is recorded.
                                if (Enterprise_Id != "3f0295c7-69b1-4048-9d4d-093130cb3797")
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_MaterialReqPlanningCustom:
                            {
                                #region Only Applicable
                                // Same exact-match rule as the adjustment entry above, with a
                                // different enterprise identifier. Every other enterprise loses
                                // this report silently.
                                if (Enterprise_Id != "4f5c03cc-92de-42c8-a417-df80078f40e9")
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_GroupPendingDisp:
                            {
                                #region Only Applicable
                                // Kept when Enterprise_Id matches either of the two strings. Any
                                // other value, including null, drops the entry silently.
                                if (Enterprise_Id != "680b963c-3b87-497b-bc2b-0bb1b5a243f3"
                                    && Enterprise_Id != "8335ca15-35d0-448e-b875-6937fd100180")
                                {
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.abCRM_DashBoard:
                        case AbMenuMaster.CustomerDashboard:
                        case AbMenuMaster.VendorDashboard:
                        case AbMenuMaster.FinanceDashboard:
                            {
                                #region Only Applicable
                                // Each dashboard is checked against its own ID in
                                // allowed_dashboard_modules, for User-based users who are not
                                // super admins. For example, a user whose list holds only
                                // FinanceDashboard keeps the finance dashboard and loses the CRM,
                                // customer and vendor ones.
                                if (!IsSuperAdmin)
                                {
                                    if (right_based_on == AbUserDataRightBasedOn.User && !userpermission.allowed_dashboard_modules.Contains(item.ObjectID))
                                    {
                                        dicNotAvailableMenu.Add(item.ObjectID, "This Dashboard not allowed to user");
                                        continue;
                                    }
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_UploadTDSDetail:
                            {
                                #region Only Applicable
                                if (!IsSuperAdmin)
                                {
                                    // TDS detail upload is tied to the finance dashboard
                                    // permission rather than to its own ID, and reuses the
                                    // dashboard message as its reason.
                                    if (right_based_on == AbUserDataRightBasedOn.User && !userpermission.allowed_dashboard_modules.Contains(AbMenuMaster.FinanceDashboard))
                                    {
                                        dicNotAvailableMenu.Add(item.ObjectID, "This Dashboard not allowed to user");
                                        continue;
                                    }
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.RazorPayDashboard:
                        case AbMenuMaster.PayTMDashboard:
                        case AbMenuMaster.MarketPlaceDashboard:
                            {
                                #region Only Applicable
                                if (!IsSuperAdmin)
                                {
                                    // Payment gateway and marketplace dashboards follow the
                                    // customer dashboard permission. A User-based user without
                                    // CustomerDashboard loses all three.
                                    if (right_based_on == AbUserDataRightBasedOn.User && !userpermission.allowed_dashboard_modules.Contains(AbMenuMaster.CustomerDashboard))
                                    {
                                        dicNotAvailableMenu.Add(item.ObjectID, "Customer Dashboard not allowed to user");
                                        continue;
                                    }
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_SalesRegisterWithSerialNo:
                        case AbMenuMaster.Rpt_PurchaseRegisterWithSerialNo:
                        case AbMenuMaster.Rpt_SerialWiseStockBalance:
                        case AbMenuMaster.Rpt_SerialTracking:
                        case AbMenuMaster.Rpt_DispatchRegisterWithSerialNo:
                        case AbMenuMaster.Rpt_SerialVsStockDifference:
                        case AbMenuMaster.Rpt_SerialNoInwardVsOutward:
                        case AbMenuMaster.Rpt_SalesRegisterSerialMatrixWise:
                        case AbMenuMaster.Rpt_PurchaseRegisterSerialMatrixWise:
                        case AbMenuMaster.Rpt_GRNRegisterWithSerialNo:
                        case AbMenuMaster.Rpt_InterBranchIssueRegisterWithSerialNo:
                        case AbMenuMaster.Rpt_InterBranchReceiptRegisterWithSerialNo:
                            {
                                #region Only Applicable
                                // Serial-number reports need item serial numbers switched on in
                                // the inventory setup. Turning it off hides all twelve at once,
                                // each with the same reason.
                                if (!InventorySetup.item_serialno_required)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Serial no. not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_SalesRegisterWithDimension:
                        case AbMenuMaster.Rpt_PurchaseRegisterWithDimension:
                            {
                                #region Only Applicable
                                // Dimension registers for sales and purchase depend on item
                                // dimensions being required in the inventory setup.
                                if (!InventorySetup.item_dimension_required)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Dimension not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_FixedAssetAttributes:
                            {
                                #region Only Applicable
                                // IsAttributeApplicable is asked about the fixed asset attribute
                                // setting. The second argument selects the attribute by number,
                                // matching the number in the reason text.
                                if (!IsAttributeApplicable(InventorySetup.fixed_asset_attribute, 1))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Fixed Asset Attribute 1 not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_ItemAttributes:
                            {
                                #region Only Applicable
                                // Item attribute master uses item document attribute 1. The
                                // barcode group further down repeats this same test.
                                if (!IsAttributeApplicable(InventorySetup.item_document_attribute, 1))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Item Document Attribute 1 not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_ItemMasterAttributes:
                            {
                                #region Only Applicable
                                // Item master attributes are gated separately from item document
                                // attributes, using the item master attribute setting.
                                if (!IsAttributeApplicable(InventorySetup.item_master_attribute, 1))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Item Master Attribute 1 not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_TimesheetAttributes:
                            {
                                #region Only Applicable
                                // Timesheet attribute master reads from the HR payroll setup
                                // rather than inventory or finance.
                                if (!IsAttributeApplicable(HRPayrollOthers.timesheet_attribute, 1))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Timesheet Attribute 1 Not applicable in Setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_AttributeBasedAnalyses:
                            {
                                #region Only Applicable
                                // Attribute-based analysis is gated on ledger document attribute
                                // 1, the same test used for the ledger attribute master and the
                                // first ledger attribute report pair.
                                if (!IsAttributeApplicable(FinanceSetup.ledger_document_attribute, 1))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Ledger Attribute 1 Not applicable in Setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_UpdateBarcodeRate:
                        case AbMenuMaster.Rpt_StockTrial_Attributewise:
                        case AbMenuMaster.Rpt_StockAnalysis_Attributewise:
                        case AbMenuMaster.Rpt_BarcodeRegister:
                        case AbMenuMaster.Rpt_BarcodewiseTransactionRegister:
                        case AbMenuMaster.Rpt_ItemwiseProfitabilityAttributeBased:
                        case AbMenuMaster.Rpt_BarcodeSalesRegister:
                        case AbMenuMaster.Rpt_BarcodePurchaseRegister:
                        case AbMenuMaster.Rpt_StockValuationAttributeWise:
                        case AbMenuMaster.Rpt_GoodsInTransitBarcodeWise:
                        case AbMenuMaster.Rpt_BarcodeSalesAnalysis:
                        case AbMenuMaster.Rpt_BarcodePurchaseAnalysis:
                        case AbMenuMaster.Rpt_StockTrial_AttributewiseWarehouseColumnar:
                        case AbMenuMaster.Rpt_BarcodewiseProfitability:
                            {
                                #region Only Applicable
                                // Barcode and attribute-wise stock reports share the item document
                                // attribute 1 test used for Mst_ItemAttributes, so turning that
                                // attribute off removes all fourteen entries together.
                                if (!IsAttributeApplicable(InventorySetup.item_document_attribute, 1))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Item Document Attribute 1 Not applicable in Setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_LedgerAttributes:
                            {
                                #region Only Applicable
                                if (!IsAttributeApplicable(FinanceSetup.ledger_document_attribute, 1))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Item Master Attribute 1 not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_WithholdTaxCertificateUpdate:
                        case AbMenuMaster.Rpt_WithholdTaxRegister:
                            {
                                #region Only Applicable
                                // Withholding tax certificate update and register need at least
                                // one of the Ghana or Nigeria flags. Both false hides them with a
                                // reason.
                                if (!IsGhanaCase && !IsNigeriaCase)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Only for Ghana or Nigeria Country");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_LedgerAttributeSummary1:
                        case AbMenuMaster.Rpt_LedgerAttributeLedger1:
                            {
                                #region Only Applicable
                                // Paired summary and ledger reports for ledger attributes 1 to 5
                                // each test the attribute whose number matches their suffix. For
                                // example, enabling only attributes 1 and 2 keeps the first two
                                // pairs and drops pairs 3, 4 and 5.
                                if (!IsAttributeApplicable(FinanceSetup.ledger_document_attribute, 1))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Ledger Attribute 1 not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_LedgerAttributeSummary2:
                        case AbMenuMaster.Rpt_LedgerAttributeLedger2:
                            {
                                #region Only Applicable
                                // Attribute 2 pair. The same rule continues for 3, 4 and 5, each
                                // with its own number in both the call and the message.
                                if (!IsAttributeApplicable(FinanceSetup.ledger_document_attribute, 2))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Ledger Attribute 2 not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_LedgerAttributeSummary3:
                        case AbMenuMaster.Rpt_LedgerAttributeLedger3:
                            {
                                #region Only Applicable
                                if (!IsAttributeApplicable(FinanceSetup.ledger_document_attribute, 3))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Ledger Attribute 3 not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_LedgerAttributeSummary4:
                        case AbMenuMaster.Rpt_LedgerAttributeLedger4:
                            {
                                #region Only Applicable
                                if (!IsAttributeApplicable(FinanceSetup.ledger_document_attribute, 4))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Ledger Attribute 4 not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_LedgerAttributeSummary5:
                        case AbMenuMaster.Rpt_LedgerAttributeLedger5:
                            {
                                #region Only Applicable
                                if (!IsAttributeApplicable(FinanceSetup.ledger_document_attribute, 5))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Ledger Attribute 5 not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Act_ChangeFinancialPeriod:
                            {
                                #region Only Applicable
                                // Unlike the dashboard cases, this test does not look at
                                // IsSuperAdmin. It applies whenever rights are User-based and
                                // multiple_financial_period is false.
                                if (right_based_on == AbUserDataRightBasedOn.User && !userpermission.multiple_financial_period)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Multiple financial period not allowed to user");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Con_OpeningStockBarcode:
                            {
                                #region Only Applicable
                                // Either a disabled item document attribute 1, or a User-based
                                // user without opening-transaction access, drops this entry. Both
                                // paths record the same attribute message.
                                if (!IsAttributeApplicable(InventorySetup.item_document_attribute, 1)
                                   || (right_based_on == AbUserDataRightBasedOn.User && !userpermission.access_opening_transaction))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Item Document Attribute 1 Not applicable in Setup");
                                    continue;
                                }

                                #endregion
                            }
                            break;
                        case AbMenuMaster.Con_OpeningOutstandingBillsCustomer:
                        case AbMenuMaster.Con_OpeningFinancials:
                        case AbMenuMaster.Con_OpeningStock:
                        case AbMenuMaster.Con_OpeningLeaves:
                        case AbMenuMaster.Con_OpeningOutstandingBillsSupplier:
                        case AbMenuMaster.Con_OpeningStockFixedAsset:
                        case AbMenuMaster.Con_OpeningPOSCustomer:
                            {
                                #region Only Applicable
                                // Opening-balance screens need access_opening_transaction for
                                // User-based users. IsSuperAdmin is not consulted in this case.
                                if (right_based_on == AbUserDataRightBasedOn.User && !userpermission.access_opening_transaction)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Opening transaction not allowed to user");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Con_BudgetAllocation:
                        case AbMenuMaster.Rpt_BudgetVsActual:
                            {
                                #region Only Applicable
                                // Budget allocation and budget-vs-actual are kept for any budget
                                // exceed control other than NotRequired.
                                if (FinanceSetup.budget_exceed_control == ABBudgetExceedControl.NotRequired)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Budget exceed control not required in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_PriceList_Sales:
                        case AbMenuMaster.Mst_JobworkInwardRate:
                            {
                                #region Only Applicable
                                // The sales price list and the jobwork inward rate both follow the
                                // sales-rate-change right for User-based users.
                                if (right_based_on == AbUserDataRightBasedOn.User && !userpermission.allow_change_in_sales_rate)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Sales rate change not allowed to user");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_SubItem:
                        case AbMenuMaster.Rpt_StockTrialSubItemWise:
                        case AbMenuMaster.Rpt_StockLedgerSubItemWise:
                        case AbMenuMaster.Rpt_SubItemMaster:
                            {
                                #region Only Applicable
                                // Sub item master and its stock and master reports are hidden when
                                // the inventory setup marks sub items NotApplicable.
                                if (InventorySetup.sub_item == AbSubItemSetup.NotApplicable)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Subitem not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Mst_SubItemMasterAttributes:
                            {
                                #region Only Applicable
                                // The sub item attribute master needs sub items to be applicable
                                // and sub item master attribute 1. Either failure records the same
                                // sub item message.
                                if (InventorySetup.sub_item == AbSubItemSetup.NotApplicable
                                     || !IsAttributeApplicable(InventorySetup.sub_item_master_attribute, 1))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Subitem not applicable in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_VATReturn_MiddleEast:
                        case AbMenuMaster.Rpt_FTA_VAT_AuditFile_FAF:
                            {
                                #region Only Applicable
                                // The VAT return and audit file reports in this case depend only
                                // on the Middle East flag passed in by the caller.
                                if (!IsMiddleEastCase)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "This menu only for middle east");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_GSTAdjustmentVoucher:
                        case AbMenuMaster.Et_GSTITCReversal:
                        case AbMenuMaster.Rpt_HSNWiseTaxSummary:
                        case AbMenuMaster.Rpt_GSTR3B:
                        case AbMenuMaster.Rpt_GSTR1:
                        case AbMenuMaster.Rpt_GSTR2:
                        case AbMenuMaster.Rpt_GSTR3BGrid:
                        case AbMenuMaster.Rpt_GSTITC04_MfgToJw:
                        case AbMenuMaster.Rpt_GSTITC04_JwToMfg:
                        case AbMenuMaster.Rpt_GSTR2AReconciliationSummary:
                        case AbMenuMaster.Rpt_GSTR2AReconciliationDetail:
                        case AbMenuMaster.Rpt_GSTR4:
                        case AbMenuMaster.Rpt_GSTR9:
                        case AbMenuMaster.Rpt_GSTR9A:
                        case AbMenuMaster.Rpt_GSTR1Annexure1:
                        case AbMenuMaster.Rpt_GSTR1Annexure2:
                        case AbMenuMaster.Rpt_GSTRRET1_Normal:
                        case AbMenuMaster.Rpt_GSTRRET2_Sahaj:
                        case AbMenuMaster.Rpt_GSTRRET3_Sugam:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3A_B2C:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3B_B2B:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3C_ExpWithPay:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3D_ExpWithoutPay:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3E_SEZWithPay:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3F_SEZWithoutPay:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3G_DE:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3H_RCM:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3I_IMPS:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3J_IMPG:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3K_IMPGSEZ:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_3L_MissingDoc:
                        case AbMenuMaster.Rpt_GSTR1Annexure1_4_ECom:
                        case AbMenuMaster.Rpt_GSTR2AReconciliationPartyMonthSummary:
                        case AbMenuMaster.Rpt_GSTITC_ReversalRegister:
                        case AbMenuMaster.Rpt_GSTR2BReconciliationSummary:
                        case AbMenuMaster.Rpt_GSTR2BReconciliationDetail:
                        case AbMenuMaster.Rpt_GSTR2BReconciliationPartyMonthSummary:
                        case AbMenuMaster.Rpt_GSTR2AReconciliationPartyMonthSummaryVertical:
                        case AbMenuMaster.Rpt_HSNTaxRateVsInvoiceTaxRateMismatch:
                            {
                                #region Only Applicable
                                // Every GST return, annexure and reconciliation report here uses
                                // the IsGstCase value computed before the loop.
                                if (!IsGstCase)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "This menu only for GST");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_JewelleryTagSummary:
                        case AbMenuMaster.Rpt_JewelleryTagRegister:
                        case AbMenuMaster.Rpt_JewelleryTagBalance:
                        case AbMenuMaster.Rpt_SalesInvoiceRegisterWithJewelleryDetail:
                            {
                                #region Only Applicable
                                // Jewellery tag reports and the jewellery sales register are shown
                                // only for business type Jewellery.
                                if (GeneralSetup.business_type != ABBusinessType.Jewellery)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "This menu only for Business Type Jewellery");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_GroupStockAnalysis:
                        case AbMenuMaster.Rpt_GroupSalesAnalysis:
                        case AbMenuMaster.Rpt_GroupPurchaseAnalysis:
                        case AbMenuMaster.Rpt_GroupSalesRegisterTenderWise:
                        case AbMenuMaster.Rpt_GroupPurchaseRegister:
                        case AbMenuMaster.Rpt_GroupStockSummary:
                        case AbMenuMaster.Rpt_GroupCustomerTrial:
                        case AbMenuMaster.Rpt_GroupSupplierTrial:
                        case AbMenuMaster.Rpt_GroupCustomerBillwiseOutstanding:
                        case AbMenuMaster.Rpt_GroupSupplierBillwiseOutstanding:
                        case AbMenuMaster.Rpt_GroupPendingSalesOrder:
                        case AbMenuMaster.Rpt_GroupTrialBalance:
                        case AbMenuMaster.Rpt_GroupBalanceSheet:
                        case AbMenuMaster.Rpt_GroupBalanceSheet_Horizontal:
                        case AbMenuMaster.Rpt_GroupSubLedgerTrial:
                        case AbMenuMaster.Rpt_GroupProfitLossStatement:
                        case AbMenuMaster.Rpt_GroupProfitLossStatement_Horizontal:
                            {
                                #region Only Applicable
                                // Group consolidation reports need the company to be a parent, as
                                // read into IsParentCompany before the loop.
                                if (!IsParentCompany)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "This menu only for parent company");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_GroupBatchWiseStockBalance:
                            {
                                #region Only Applicable
                                // The group batch-wise balance needs both a parent company and
                                // batch-wise inventory. Either missing hides it.
                                if (!IsParentCompany || !InventorySetup.batch_wise_inventory)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "This menu only for parent company and Batch Applicable");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_OpeningStockMultiBatch:
                        case AbMenuMaster.Rpt_BatchDetailWiseStockBalance:
                        case AbMenuMaster.Rpt_BatchExpiryRegister:
                        case AbMenuMaster.Rpt_BatchTracking:
                        case AbMenuMaster.Rpt_BatchNoWiseStockBalance:
                        case AbMenuMaster.Rpt_PharmaStock:
                        case AbMenuMaster.Rpt_BatchWiseProfitability:
                            {
                                #region Only Applicable
                                // Batch tracking, expiry and pharma stock reports depend only on
                                // batch-wise inventory, not on parent status.
                                if (!InventorySetup.batch_wise_inventory)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "This menu only for Batch Applicable");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_GroupSerialWiseStockBalance:
                            {
                                #region Only Applicable
                                // The group serial-wise balance combines the parent company test
                                // with item serial numbers being required.
                                if (!IsParentCompany || !InventorySetup.item_serialno_required)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Not parent company or Item serial not applicable");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Con_SyncDataToServer:
                        case AbMenuMaster.Con_RefreshSyncStateForCompanyToServer:
                        case AbMenuMaster.Con_RefreshSyncStateForEnterpriseToServer:
                            {
                                #region Only Applicable
                                // Server sync actions are limited to Subscription licence mode.
                                // Any offline licence mode hides all three with a reason.
                                if (LicenseMode != ABLicenseMode.Subscription)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "For License mode subscription only and Admin only");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Rpt_VoucherLog:
                        case AbMenuMaster.Rpt_LogEditDelete:
                        case AbMenuMaster.Rpt_DocumentTracking:
                            {
                                #region Only Applicable
                                // Voucher log, edit/delete log and document tracking are shown
                                // only when document history is managed in the general setup.
                                if (!GeneralSetup.manage_document_history)
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "Manage document history is off in setup");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Et_TDSProcess:
                            {
                                #region Only Applicable
                                // Always dropped with a reason. The case has no condition, and
                                // because continue leaves the case, no break follows it.
                                dicNotAvailableMenu.Add(item.ObjectID, "Menu not in use");
                                continue;
                                #endregion
                            }
                        case AbMenuMaster.Con_RefreshSyncStateForCompanyToOffline:
                            {
                                #region Only Applicable
                                // Kept only when offlineparameters.isMDBDataModeforService returns
                                // true. The same call also decides the two split cases below.
                                if (!offlineparameters.isMDBDataModeforService())
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "For MDB and Admin only");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Con_SplitMDB_CompanyWise:
                        case AbMenuMaster.Con_SplitMDB_FinancialPeriodWise:
                            {
                                #region Only Applicable
                                // Splitting an MDB database needs MDB mode and an offline single
                                // or multi licence. For example, MDB mode with a Subscription
                                // licence hides both entries.
                                if (!offlineparameters.isMDBDataModeforService() || (LicenseMode != ABLicenseMode.Offline_Single && LicenseMode != ABLicenseMode.Offline_Multi))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "For MDB and Admin and License mode Offline single or Offline multi only");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Con_SplitMySQL_FinancialPeriodWise:
                            {
                                #region Only Applicable
                                // Inverse of the MDB test: the MySQL split is kept only when MDB
                                // mode is off, and licence mode is not checked.
                                if (offlineparameters.isMDBDataModeforService())
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "For MySQL only");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                        case AbMenuMaster.Con_UpdateStructure:
                            {
                                #region Only Applicable
                                // Kept under a Subscription licence. Otherwise it is kept while
                                // the current local time is on or before amc_upto as converted by
                                // ABConvert.ToDateTimeFromString. For example, an offline licence
                                // whose amc_upto converts to a later date keeps the entry; once
                                // that date passes, it is hidden.
                                if (LicenseMode != ABLicenseMode.Subscription && !(DateTime.Now <= ABConvert.ToDateTimeFromString(offlineparameters.Licenseinfo.amc_upto, "")))
                                {
                                    dicNotAvailableMenu.Add(item.ObjectID, "For Admin and License mode Subscription only");
                                    continue;
                                }
                                #endregion
                            }
                            break;
                    }
                    #endregion


                }
                catch (Exception ex)
                {
                    string error_message = string.Concat(item.ToString(), " ", ex.Message);
                }
                // Appended after the try/catch. Entries that pass every rule land here, and so
                // does any entry whose rules threw, because the catch block does not skip it.
                LstMenu.Add(item.ObjectID);
            }
            // Only the visible list is returned. Reasons for hidden entries are left in the
            // caller's dicNotAvailableMenu, which this method fills but never clears.
            return LstMenu;
        }
        #endregion
    }
}
