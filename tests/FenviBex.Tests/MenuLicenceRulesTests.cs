/*
 * Exercises the static menu, licence, tax and file-path rules reached through AbMenuMaster and
 * ABConvertBusiness, with each fact asserting outputs for chosen menus, plans, countries or
 * amounts. Small helpers build finance setups with numbered ledger-attribute captions, custom
 * report entries and rounded Ghana tax breakdowns. Which filters a menu list by a predicate, so a
 * rule's coverage reads as the subset it keeps. Tests that call GetFilePath change the shared
 * static offlinemode flag, so they run inside InTempFolder, which gives them a throwaway folder
 * and puts the flag back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AmazonInterface;
using Xunit;
using static FenviBex.ABConvertBusiness;
using static FenviBex.AbMenuMaster;

namespace FenviBex.Tests
{
    // GetFilePath reads the static offlineparameters.offlinemode, so the class shares that collection.
    [Collection("offlineparameters")]
    public class MenuLicenceRulesTests
    {
        /// <summary>The menus of the list that the rule picks, in order.</summary>
        private static AbMenuMaster[] Which(Func<AbMenuMaster, bool> rule, params AbMenuMaster[] menus) => menus.Where(rule).ToArray();
        /// <summary>
        /// Captions are numbered from 1 in the order given, so the first caption is what
        /// {LedgerAttribute1} resolves to.
        /// </summary>
        private static AbIFinanceSetup FinanceWith(params string[] captions) => new AbIFinanceSetup { ledger_document_attribute = captions.Select((c, i) => new ABCustomFields(c, i + 1)).ToList() };
        private static ABCustomReportInfo Report(AbMenuMaster type, string name) => new ABCustomReportInfo { report_type = type, name = name };
        /// <summary>
        /// Rounds each part to six decimals so floating-point noise from the divisions in the
        /// inclusive branches cannot fail an exact array comparison. The order is taxable, tax,
        /// GETFund, NHIL, COVID.
        /// </summary>
        private static double[] Parts(GhanaTaxResponse t) => new[] { t.taxable, t.tax_amount, t.getfund_amount, t.nhil_amount, t.covid_amount }.Select(v => Math.Round(v, 6)).ToArray();

        /// <summary>Runs with an app folder inside an owned temp folder (GetFilePath creates folders beside it); restores offlinemode.</summary>
        private static void InTempFolder(Action<string> test)
        {
            // The flag is static, so it is saved here and restored in finally; otherwise one
            // test's mode would leak into later tests in the collection.
            bool saved = offlineparameters.offlinemode;
            // A fresh GUID-named folder per run keeps parallel or repeated runs apart, and the
            // recursive delete in finally removes everything GetFilePath created.
            string owned = Path.Combine(Path.GetTempPath(), "fenvibex_" + Guid.NewGuid().ToString("N"));
            // The app folder sits one level down, so sibling folders that GetFilePath creates next
            // to it still land inside the owned folder and get deleted.
            try { test(Path.Combine(owned, "app")); }
            finally { offlineparameters.offlinemode = saved; if (Directory.Exists(owned)) Directory.Delete(owned, true); }
        }

        /// <summary>
        /// The setup's labels flow into every menu caption. Patient replaces Customer, Distributor
        /// replaces Supplier, the first ledger attribute caption gives Cost Centrewise, the
        /// ContractingProject business type turns Sales Order into Work Order, and custom report 2
        /// takes its report's name. Custom report 1 is listed but not in the menu list, so its name
        /// is never used.
        /// </summary>
        [Fact]
        public void J13_MenuCaption()
        {
            var setup = new ABICompanySetup
            {
                SalesSetup = new AbISalesSetup { customer_label = "Patient" },
                PurchaseSetup = new AbIPurchaseSetup { Vendor_label = "Distributor" },
                FinanceSetup = FinanceWith("Cost Centre", "Project", "Site", "Zone", "Grade"),
                GeneralSetup = new AbICompanyGeneralSetup { business_type = ABBusinessType.ContractingProject },
                lstMenuObjectInfo = new[] { Mst_Customer, Con_OpeningOutstandingBillsSupplier, Et_SalesOrder, Rpt_LedgerAttributeSummary1, Rpt_CustomReport2 }.Select(ToMenuString).ToList()
            };
            setup.ReplaceCaption(new List<ABCustomReportInfo> { Report(Rpt_CustomReport1, "Daily Cash"), Report(Rpt_CustomReport2, "Margin Review") });
            var expected = new[] { "Patient", "Opening Outstanding Bills - Distributor", "Work Order", "Cost Centrewise Summary 1", "Margin Review" };
            Assert.Equal(expected, setup.lstMenuObjectInfo.Select(m => m.full_name));
            // Short names go through the same replacement as full names.
            Assert.Equal(expected, setup.lstMenuObjectInfo.Select(m => m.short_name));
        }

        [Fact]
        public void ReplaceCaption_BlankLabelsFallBackToDefaults_MissingSetupKeepsPlaceholders()
        {
            // Blank or whitespace labels fall back to the default words, and ledger attributes
            // fall back to Ledger Attribute N, even though five captions are supplied.
            Assert.Equal("Customer / Supplier / Ledger Attribute 2 / Ledger Attribute 5 / Sales Order",
                ReplaceCaption("{Customer} / {Supplier} / {LedgerAttribute2} / {LedgerAttribute5} / Sales Order", null, new AbISalesSetup { customer_label = "  " },
                    new AbIPurchaseSetup(), FinanceWith("", "", "", "", " "), new AbICompanyGeneralSetup { business_type = ABBusinessType.Trading_Business }));
            // With every setup null, placeholders are left untouched rather than defaulted.
            Assert.Equal("{Customer} Ledger", ReplaceCaption("{Customer} Ledger", null, null, null, null, null));
            // With only two or three captions, even the first ledger-attribute placeholder stays
            // as written; the J13 case, which supplies five captions, does replace it.
            Assert.Equal("{LedgerAttribute1}wise Summary 1", ReplaceCaption("{LedgerAttribute1}wise Summary 1", null, null, null, FinanceWith("A", "B"), null));
            Assert.Equal("{LedgerAttribute1}wise Summary 1", ReplaceCaption("{LedgerAttribute1}wise Summary 1", null, null, null, FinanceWith("A", "B", "C"), null));
            // A custom report number with no matching entry in the list keeps its placeholder.
            Assert.Equal("{Custom Report 7}", ReplaceCaption("{Custom Report 7}", new List<ABCustomReportInfo> { Report(Rpt_CustomReport1, "Daily Cash") }, null, null, null, null));
        }

        [Fact]
        public void J14_MenuAndReportClassification()
        {
            // One call gives caption, module and view type together; GSTR 3B is a Finance
            // document-style report.
            var gstr = ToMenuString(Rpt_GSTR3B);
            Assert.Equal(("GSTR 3B", AbModules.Finance, ReportViewType.Document), (gstr.full_name, gstr.module, gstr.report_view_type));
            Assert.Equal(AbModules.Supplier, ToModuleType(Et_PurchaseBill));
            // A goods receipt note belongs to the Delivery group, while a journal voucher has no
            // group.
            Assert.Equal(new[] { AbMenuGroup.Delivery, AbMenuGroup.None }, new[] { GetMenuGroup(Et_GoodsReceiptNote), GetMenuGroup(Et_JournalVoucher) });
            // Under GetSalesOrPurchase, a purchase return counts on the Sales side and a goods
            // receipt note on the Purchase side.
            Assert.Equal(new[] { AbSalesPurchase.Sales, AbSalesPurchase.Purchase }, new[] { GetSalesOrPurchase(Et_PurchaseReturn), GetSalesOrPurchase(Et_GoodsReceiptNote) });
            Assert.Equal(new[] { ReportViewType.Pivot, ReportViewType.Grid }, new[] { GetReportControlType(Rpt_SalesAnalyses), GetReportControlType(Rpt_BankReminder) });
            Assert.Equal(new[] { Rpt_CustomerLedger }, Which(IsLedgerReport, Rpt_CustomerLedger, Rpt_TrialBalance));
            // Surrounding spaces in the spoken phrase are ignored, and a phrase with no mapping
            // gives None.
            Assert.Equal(new[] { Et_PurchaseBill, None }, new[] { SpeechToMenu("  purchase invoice "), SpeechToMenu("stock journal") });
            Assert.True(IsCustomerCase(Et_POSInvoice));
        }

        [Fact]
        public void GroupReports_MatchTheirBaseReportAndTheSyncRange()
        {
            // (report, checked for): itself, its group twin, but not the reverse nor another report's twin.
            Assert.Equal(new[] { true, true, false, false }, new[] { IsGroupReport(Rpt_TrialBalance, Rpt_TrialBalance),
                IsGroupReport(Rpt_GroupBalanceSheet_Horizontal, Rpt_BalanceSheet_Horizontal), IsGroupReport(Rpt_BalanceSheet_Horizontal, Rpt_GroupBalanceSheet_Horizontal),
                IsGroupReport(Rpt_GroupBalanceSheet, Rpt_TrialBalance) });
            // Group (sync) reports are numbered 5200..5300: custom report 20 is 5020, order cancellation 5302.
            Assert.Equal(new[] { Rpt_GroupStockAnalysis, Rpt_GroupProfitLossStatement_Horizontal },
                Which(IsGroupReport, Rpt_CustomReport20, Rpt_GroupStockAnalysis, Rpt_GroupProfitLossStatement_Horizontal, MarketPlace_OrderCancellation));
        }

        [Fact]
        public void CustomerAndSupplierCases_FollowJobworkDirectionBeyondTheModule()
        {
            // Jobwork documents sit in the Inventory module; inward work is billed to a customer, outward work to a supplier.
            Assert.Equal(AbModules.Inventory, ToModuleType(Et_JobWorkInwardInvoice));
            // A jobwork inward invoice is a customer case even though its module is Inventory.
            Assert.Equal(new[] { Et_JobWorkInwardInvoice }, Which(IsCustomerCase, Et_JobWorkInwardInvoice, Et_MaterialIssueForJobWork, Et_StockAdjustment));
            Assert.Equal(new[] { Et_MaterialIssueForJobWork }, Which(IsSupplierCase, Et_JobWorkInwardInvoice, Et_MaterialIssueForJobWork, Et_StockAdjustment));
        }

        [Fact]
        public void J15_MasterFilterAndDocumentLinkageMapping()
        {
            // One master can map to several filter types, and each of them maps back to that
            // master.
            Assert.Equal(new List<AbMasterListType> { AbMasterListType.fltEmployee, AbMasterListType.fltEmployeeAll }, ToFilterType(Mst_EmployeeMaster));
            Assert.Equal(Mst_EmployeeMaster, ToMenuMaster(AbMasterListType.fltEmployeeAll));
            Assert.Equal(Et_SalesOrder, GetParentDocumentForLinkage(LinkageOption.SalesOrder_Vs_SalesInvoice));
            Assert.Equal(Et_SalesInvoice, GetCurrentDocumentForLinkage(LinkageOption.SalesOrder_Vs_SalesInvoice));
            // The current document for this linkage is the jobwork outward invoice.
            Assert.Equal(Et_JobWorkOutwardInvoice, GetCurrentDocumentForLinkage(LinkageOption.MaterialReceivedAfterJobWork_Vs_JobWorkInvoice));
            // Only the ledger attributes master has a custom field type here; an ordinary master
            // such as Customer gives None.
            Assert.Equal(ABCustomFieldsType.LedgerDocumentAttribute, GetCustomFieldType(Mst_LedgerAttributes));
            Assert.Equal(ABCustomFieldsType.None, GetCustomFieldType(Mst_Customer));
        }

        [Fact]
        public void EveryLinkageOption_HasADistinctParentAndCurrentDocument_ParentNamedFirst()
        {
            // Every linkage option except None must name two different, non-None documents.
            foreach (LinkageOption option in Enum.GetValues(typeof(LinkageOption)).Cast<LinkageOption>().Where(o => o != LinkageOption.None))
            {
                AbMenuMaster parent = GetParentDocumentForLinkage(option), current = GetCurrentDocumentForLinkage(option);
                // The message names the option and both documents, so a failure shows which
                // mapping broke.
                Assert.True(current != None && current != parent, option + ": " + parent + " -> " + current);
                // The option's name must begin with the parent menu's name after its three-letter
                // Et_ prefix, followed by _Vs_. For example, Et_SalesOrder leads to
                // SalesOrder_Vs_SalesInvoice.
                Assert.StartsWith(parent.ToString().Substring("Et_".Length) + "_Vs_", option.ToString());
            }
            Assert.Equal(new[] { None, None }, new[] { GetParentDocumentForLinkage(LinkageOption.None), GetCurrentDocumentForLinkage(LinkageOption.None) });
        }

        [Fact]
        public void FilterTypes_MapBackToTheirMaster_AndUnknownsGiveNone()
        {
            // Round trip: every filter type produced for these masters must map back to the same
            // master.
            foreach (var master in new[] { Mst_Customer, Mst_ItemMaster, Mst_Locations, Mst_Warehouse })
                Assert.All(ToFilterType(master), filter => Assert.Equal(master, ToMenuMaster(filter)));
            Assert.Equal(Mst_Customer, ToMenuMaster(AbMasterListType.fltSubCustomer));
            // A document menu with no master list still returns a one-element list holding None,
            // not an empty list.
            Assert.Equal(new List<AbMasterListType> { AbMasterListType.None }, ToFilterType(Et_SalesInvoice));
            Assert.Equal(None, ToMenuMaster(AbMasterListType.fltSelfList));
        }

        [Fact]
        public void J17_LicenceTierPlanAndCountryRules()
        {
            // An ERP licence with a blank to_period; these checks take only the product type,
            // apart from the expiry check.
            var licence = new ABSubscriptionInformation { product_type = ABSubscriptionProductType.ERP, to_period = "" };
            var allowed = new ABSubscriptionAllowed(licence.product_type);
            Assert.True(IsERP(licence.product_type) && IsUltimaOrAbove(licence.product_type) && !IsOfflineProductType(licence.product_type));
            Assert.True(IsDigitalSignatureApplicable(licence.product_type, ABDigitalSignature.PFXServerBased));
            // The quota order is b2b, b2c, item, customer, employee, location.
            Assert.Equal(new[] { 20000, 50000, 10000, 10000, 250, 10 },
                new[] { allowed.allowed_b2b, allowed.allowed_b2c, allowed.allowed_item, allowed.allowed_customer, allowed.allowed_employee, allowed.allowed_location });
            Assert.True(licence.AMCExpired()); // a blank to_period counts as expired
            // QA counts as a Middle East country, but IN does not.
            Assert.Equal(new[] { true, false }, new[] { IsMiddleEastCase("QA"), IsMiddleEastCase("IN") });
            // The ESI caption depends on country: GH shows SSNIT and IN keeps ESI.
            Assert.Equal(new[] { "SSNIT", "ESI" }, new[] { ESICaption("GH"), ESICaption("IN") });
        }

        [Fact]
        public void ProductTiers_AndDigitalSignature_CoverExactlyTheirPlans()
        {
            // Sorting by numeric value puts the joined names in enum order, so each expected
            // string is in a fixed order.
            var all = Enum.GetValues(typeof(ABSubscriptionProductType)).Cast<ABSubscriptionProductType>().OrderBy(p => (int)p).ToList();
            // Joins the names of the plans a rule accepts, so one string equality checks the
            // rule's full coverage.
            Func<Func<ABSubscriptionProductType, bool>, string> plans = rule => string.Join(",", all.Where(rule));
            Assert.Equal("Trial,Enterprise,Offline_Multi_User,ERP,Offline_Multi_User_Multi_Location,Offline_Multi_User_Multi_Location_WithMobile", plans(IsERP));
            // None and Offline_Lite count as Ultima or above, while plans such as Basic are absent
            // from this list.
            Assert.Equal("None,Ultima,Enterprise,Offline_Single_User,Offline_Multi_User,ERP,Offline_Multi_User_Multi_Location,Offline_Lite,Offline_Multi_User_Multi_Location_WithMobile", plans(IsUltimaOrAbove));
            Assert.Equal("Offline_Single_User,Offline_Multi_User,Offline_Multi_User_Multi_Location,Offline_Lite,Offline_Multi_User_Multi_Location_WithMobile", plans(IsOfflineProductType));
            // Ultima signs only with a client-side dongle; Offline_Lite and the smaller plans never sign.
            Assert.Equal("Trial,Enterprise,Offline_Single_User,Offline_Multi_User,ERP,Offline_Multi_User_Multi_Location,Offline_Multi_User_Multi_Location_WithMobile",
                plans(p => IsDigitalSignatureApplicable(p, ABDigitalSignature.PFXServerBased)));
            // Dongle signing adds Ultima to the server-based list; the other plans match it.
            Assert.Equal("Trial,Ultima,Enterprise,Offline_Single_User,Offline_Multi_User,ERP,Offline_Multi_User_Multi_Location,Offline_Multi_User_Multi_Location_WithMobile",
                plans(p => IsDigitalSignatureApplicable(p, ABDigitalSignature.DongleClientBased)));
        }

        [Fact]
        public void PlanQuotas_DifferPerPlan_AndAnUnreadableOrPastAmcDateIsExpired()
        {
            // Trial and Basic quotas differ field by field. Basic allows one b2c and one employee
            // and gives a location quota of 0.
            var trial = new ABSubscriptionAllowed(ABSubscriptionProductType.Trial);
            var basic = new ABSubscriptionAllowed(ABSubscriptionProductType.Basic);
            Assert.Equal(new[] { 1200, 1200, 500, 500, 50, 5 }, new[] { trial.allowed_b2b, trial.allowed_b2c, trial.allowed_item, trial.allowed_customer, trial.allowed_employee, trial.allowed_location });
            Assert.Equal(new[] { 1200, 1, 2000, 2000, 1, 0 }, new[] { basic.allowed_b2b, basic.allowed_b2c, basic.allowed_item, basic.allowed_customer, basic.allowed_employee, basic.allowed_location });
            // A to_period that cannot be parsed counts as expired in the same way as one already
            // past.
            Assert.All(new[] { "not a date", "2000-01-01 00:00:00" }, to => Assert.True(new ABSubscriptionInformation { to_period = to }.AMCExpired()));
        }

        [Fact]
        public void J18_TaxAndVoucherScreenRules()
        {
            // Standard Ghana tax, exclusive: levies on the base, VAT on base + levies.
            Assert.Equal(new[] { 1060, 159, 25, 25, 10.0 }, Parts(CalculateGhanatax(1000, 15, 2.5, 2.5, 1, ABTaxStyle.Exclusive, (int)AbSalesGSTType.GH_Standard, 1)));
            // An export bonded sale under GST counts as nil-rated.
            Assert.True(IsNilTaxRateCase(Et_SalesInvoice, (int)AbSalesGSTType.ExportBonded, ABTaxInSalesPurchase.GST));
            Assert.Equal(new[] { Et_ExpenseJournal }, Which(IsTDSVoucher, Et_ExpenseJournal, Et_SalesDebitNote));
            Assert.Equal(new[] { Et_SalesDebitNote }, Which(IsGSTTDSVoucher, Et_SalesDebitNote, Et_PurchaseReturn));
            // Et_MaterialReceivedAfterJobWork comes through the jobber consumption panel; the production floor counts as consumption.
            Assert.Equal(new[] { Et_SalesInvoice, Et_MaterialReceivedAfterJobWork, Et_MaterialIssueAfterJobWork },
                Which(IsMRPRequired, Et_SalesInvoice, Et_MaterialReceivedAfterJobWork, Et_MaterialIssueAfterJobWork, Et_MaterialReceivedFromProductionFloor, Et_Dispatch));
            // Only the stock adjustment opens the MRP selection panel.
            Assert.Equal(new[] { Et_StockAdjustment }, Which(IsMRPSelectionPanel, Et_StockAdjustment, Et_PurchaseBill));
            Assert.Equal(new[] { Et_PurchaseReturnChallan }, Which(IsShowPurchaseRateVoucher, Et_PurchaseReturnChallan, Et_PurchaseBill));
        }

        /// <summary>
        /// Inclusive standard example: 1219 / 1.15 = 1060 (VAT 159), then 1060 / 1.06 = 1000,
        /// giving levies of 25, 25 and 10. Taxable 1060 times rate 0.5 gives 530. Inclusive flat:
        /// 1040 / 1.04 = 1000, giving VAT 30 at 3% and COVID 10, with taxable 1000 times 2 = 2000.
        /// Exclusive flat: VAT 30 and COVID 10 on 1000, and taxable again 2000.
        /// </summary>
        [Fact]
        public void GhanaTax_InclusiveAndFlatBranches()
        {
            // Inclusive standard: VAT taken out first, then the levies out of the rest; taxable in base currency (rate 0.5).
            Assert.Equal(new[] { 530, 159, 25, 25, 10.0 }, Parts(CalculateGhanatax(1219, 15, 2.5, 2.5, 1, ABTaxStyle.Inclusive, (int)AbSalesGSTType.GH_Standard, 0.5)));
            // Inclusive flat: only VAT and COVID come out; GETFund and NHIL are not charged.
            Assert.Equal(new[] { 2000, 30, 0, 0, 10.0 }, Parts(CalculateGhanatax(1040, 3, 2.5, 2.5, 1, ABTaxStyle.Inclusive, (int)AbSalesGSTType.GH_Flat, 2)));
            // Exclusive flat: VAT on the base alone, no GETFund or NHIL; taxable in base currency (rate 2).
            Assert.Equal(new[] { 2000, 30, 0, 0, 10.0 }, Parts(CalculateGhanatax(1000, 3, 2.5, 2.5, 1, ABTaxStyle.Exclusive, (int)AbSalesGSTType.GH_Flat, 2)));
        }

        [Fact]
        public void NilTaxRate_DependsOnTaxRegimeSideAndGstType()
        {
            // Without a tax regime, nothing is nil-rated.
            Assert.False(IsNilTaxRateCase(Et_SalesInvoice, (int)AbSalesGSTType.ExportBonded, ABTaxInSalesPurchase.NotApplicable));
            // Under VAT, a regular tax invoice is not nil-rated.
            Assert.False(IsNilTaxRateCase(Et_SalesInvoice, (int)AbSalesGSTType.TaxInvoice, ABTaxInSalesPurchase.VAT));
            Assert.True(IsNilTaxRateCase(Et_PurchaseBill, (int)AbPurchaseGSTType.BillOfSupply_Exempted, ABTaxInSalesPurchase.GST));
            // The number is read by the document's side: 5 is exempted for a purchase but BranchTransfer for a sale.
            Assert.False(IsNilTaxRateCase(Et_SalesInvoice, (int)AbPurchaseGSTType.BillOfSupply_Exempted, ABTaxInSalesPurchase.GST));
            // A jobwork inward invoice reads the number as a sales GST type, so BillOfSupply makes
            // it nil-rated.
            Assert.True(IsNilTaxRateCase(Et_JobWorkInwardInvoice, (int)AbSalesGSTType.BillOfSupply, ABTaxInSalesPurchase.GST));
        }

        [Fact]
        public void J19_FilePathsAndImportTemplates()
        {
            InTempFolder(root =>
            {
                // The app folder passed in is root\bin, so folders beside it end up under root.
                string app = Path.Combine(root, "bin");
                offlineparameters.offlinemode = false; // server: support files sit beside the application folder
                // In server mode, ServiceSupport is a sibling of the app folder and GetFilePath
                // creates the folder, as the next assertion checks.
                string reports = GetFilePath(AbFilePath.Reports, app);
                // The expected strings use backslashes, so these paths assume Windows separators.
                Assert.Equal(root + "\\ServiceSupport\\Reports", reports);
                Assert.True(Directory.Exists(reports));
                offlineparameters.offlinemode = true; // offline client: inside the application folder
                // In offline mode, ImportFormat sits inside the app folder itself.
                Assert.Equal(app + "\\ImportFormat", GetFilePath(AbFilePath.ImportExcelFormat, app));
                // A purchase debit note uses the Invoice template when the format is blank.
                Assert.Equal("Invoice.xlsx", GetExcelFileName(Et_PurchaseDebitNote, ""));
            });
        }

        [Fact]
        public void FilePath_BlankBaseWindowsTempAndDocLink()
        {
            InTempFolder(root =>
            {
                // A whitespace-only base folder gives an empty path rather than a path.
                offlineparameters.offlinemode = true;
                Assert.Equal("", GetFilePath(AbFilePath.Reports, "  "));
                // With root itself as the base, the document-link folder is Solution\ABDocLink
                // under it.
                Assert.Equal(root + "\\Solution\\ABDocLink", GetFilePath(AbFilePath.docLink, root));
                offlineparameters.offlinemode = false;
                // WindowsTemp ignores the base folder and returns the system temp path.
                Assert.Equal(Path.GetTempPath(), GetFilePath(AbFilePath.WindowsTemp, Path.Combine(root, "bin")));
            });
        }

        [Fact]
        public void ExcelTemplate_FollowsTheFormatAndIsBlankForUnknownMenus()
        {
            // A format is appended to the template name after a space; a null format gives the
            // plain name.
            Assert.Equal(new[] { "Attendance With Date.xlsx", "Attendance.xlsx" }, new[] { GetExcelFileName(Et_Attendance, "With Date"), GetExcelFileName(Et_Attendance, null) });
            // Item master formats are matched ignoring surrounding spaces and case (" bundle "
            // gives Bundle). The Mapping Code format replaces the word Master rather than being
            // appended.
            Assert.Equal(new[] { "Item Master Bundle.xlsx", "Item Mapping Code.xlsx", "Item Master.xlsx" },
                new[] { GetExcelFileName(Mst_ItemMaster, " bundle "), GetExcelFileName(Mst_ItemMaster, "Mapping Code"), GetExcelFileName(Mst_ItemMaster, null) });
            // A report with no import template gives an empty name, whatever the format.
            Assert.Equal("", GetExcelFileName(Rpt_TrialBalance, "With Date"));
        }
    }
}
