/*
 * Checks the instance rules of the company setup classes: change logs from CompareWith, approval
 * checks, administrator rights, ageing buckets, voucher numbering, address text, setting queries
 * and IsValid messages. Each fact builds objects in memory and compares the returned strings,
 * lists or return codes. CompareWith is called on the new version with the old one as its
 * argument, so each log line reads [old] to [new]. ValidGeneralSetup supplies a general setup that
 * passes IsValid, and the error tests break one field at a time, which also shows the order in
 * which IsValid checks fields.
 */
using System;
using System.Collections.Generic;
using FenviBex;
using Xunit;

namespace FenviBex.Tests
{
    public class SetupRulesTests
    {
        /// <summary>
        /// Log lines and address lines end with Environment.NewLine, so expected strings are built
        /// with it to match on any platform.
        /// </summary>
        private static readonly string NL = Environment.NewLine;
        private const string UserA = "11111111-1111-1111-1111-111111111111";
        private const string UserB = "22222222-2222-2222-2222-222222222222";
        /// <summary>
        /// UserC matches neither approver in the master approval tests.
        /// </summary>
        private const string UserC = "33333333-3333-3333-3333-333333333333";

        /// <summary>
        /// Sets the fields IsValid requires and then applies defaults; that step fills customer
        /// ageing with 30, 60, 90, 120, 150, 0.
        /// </summary>
        private static AbICompanyGeneralSetup ValidGeneralSetup()
        {
            var setup = new AbICompanyGeneralSetup { base_currency_code = "INR", location_label = "Branch", book_start_date = "2024-04-01 00:00:00" };
            setup.SetDefaultValuesAndCleanData();
            return setup;
        }

        [Fact]
        public void J11_ChangeLogBetweenTwoVersionsOfASetupOrMaster()
        {
            var finance = new AbIFinanceSetup { budget_exceed_control = ABBudgetExceedControl.GLBranchMonth, tds_applicable = true };
            // Each change is one line: leading space, caption, then [old] to [new]. Enums print by
            // name and booleans as True or False.
            Assert.Equal(" Budget Exceed Control: [NotRequired] to [GLBranchMonth]" + NL + " TDS Applicable: [False] to [True]" + NL,
                finance.CompareWith(new AbIFinanceSetup()));
            // Two default objects compare to an empty log.
            Assert.Equal("", new AbIFinanceSetup().CompareWith(new AbIFinanceSetup()));

            var general = ValidGeneralSetup();
            var old_general = ValidGeneralSetup();
            old_general.base_currency_code = "USD";
            Assert.Equal(" Base Currency Code: [USD] to [INR]" + NL, general.CompareWith(old_general));

            var basic = new AbICompanyBasicInformation { company_name = "Acme Ltd", address = new ABAddressInfo { city_name = "Mumbai" } };
            var old_basic = new AbICompanyBasicInformation { company_name = "Acme", address = new ABAddressInfo { city_name = "Pune" } };
            // City, from the nested address, is logged as its own line before Company Name.
            Assert.Equal(" City: [Pune] to [Mumbai]" + NL + " Company Name: [Acme] to [Acme Ltd]" + NL, basic.CompareWith(old_basic));
            // After the other fields are made equal, only the password differs.
            basic.eway_password = "n3w-pass"; old_basic.eway_password = "0ld-pass"; old_basic.company_name = "Acme Ltd"; old_basic.address.city_name = "Mumbai";
            Assert.Equal(" Eway Password: changed" + NL, basic.CompareWith(old_basic));   // no password in the log
        }

        [Fact]
        public void ChangeLog_ListRowsPairByPositionAndSubObjectsGetOwnLine()
        {
            var old_fin = new AbIFinanceSetup();
            old_fin.default_ledger.Add(new AbIDefaultLedger(ABDefaultLedger.Cash, new AbIIDValue("g1", "Cash A/c")));
            old_fin.default_project_expense_group.cost_of_material = new AbIIDValue("m1", "Steel");
            old_fin.ledger_document_attribute.Add(new ABCustomFields { caption = "Batch" });
            old_fin.ledger_document_attribute.Add(new ABCustomFields { caption = "Lot" });
            old_fin.depericiation_detail.Add(new AbIFinanceSetup_DepericiationDetail { GL = new AbIIDValue("p", "Plant"), ITRate_SLM = 10 });

            var fin = new AbIFinanceSetup();
            fin.default_ledger.Add(new AbIDefaultLedger(ABDefaultLedger.Cash, new AbIIDValue("g2", "")));
            fin.default_project_expense_group.cost_of_material = new AbIIDValue("m2", "Cement");
            fin.ledger_document_attribute.Add(new ABCustomFields { caption = "Size" });
            fin.depericiation_detail.Add(new AbIFinanceSetup_DepericiationDetail { GL = new AbIIDValue("p", "Plant"), ITRate_SLM = 15 });

            // The default ledger shows the new id g2 because its name is blank. Attribute rows
            // pair by index, so old row 2 (Lot) compares against a missing row, shown as []. The
            // depreciation row gets a GL Plant header with its change inline, and the block ends
            // with an extra newline.
            Assert.Equal(" Defualt GL Cash: [Cash A/c] to [g2]" + NL
                + " Cost of Material: [Steel] to [Cement]" + NL
                + " Ledger Attribute 1: Caption: [Batch] to [Size]" + NL
                + " Ledger Attribute 2: Caption: [Lot] to []" + NL
                + " Depericiation GL Plant:  IT Rate SLM: [10] to [15]" + NL + NL, fin.CompareWith(old_fin));

            var inv = new AbIInventorySetup { item_label = "Item" };
            inv.weigh_scale.code_start_from = 2;
            // A nested object such as weigh_scale logs under its own caption and adds a trailing
            // blank line.
            Assert.Equal(" Item Label: [Product] to [Item]" + NL + " Weigh Scale:  Code Start From: [0] to [2]" + NL + NL,
                inv.CompareWith(new AbIInventorySetup { item_label = "Product" }));
            // Comparing a blank-labelled inventory setup against null gives an empty log here.
            Assert.Equal("", new AbIInventorySetup { item_label = "" }.CompareWith(null));

            var general = ValidGeneralSetup();
            general.email_config.port = 587;
            // Nested email settings follow the same header-plus-blank-line form.
            Assert.Equal(" Email Config:  Port: [0] to [587]" + NL + NL, general.CompareWith(ValidGeneralSetup()));
        }

        [Fact]
        public void J12_ApprovalAndRights()
        {
            var doc = new ABDocumentApprovalConfiguration { approval_required_at = ABApprovalRequiredAt.OneLevel, auto_approval_amount_limit = 1000 };
            // At one level, an amount equal to the auto-approval limit is approved, while one cent
            // over it is not.
            Assert.True(doc.IsAutoApproved(1000));
            Assert.False(doc.IsAutoApproved(1000.01));

            var master = new ABMasterApprovalConfiguration { user = new AbIIDValue(UserA, "Approver"), alternate_user = new AbIIDValue(UserB, "Deputy") };
            // The user is auto-approved when they are the main or the alternate approver; anyone
            // else is not.
            Assert.True(master.IsAutoApproved(UserA));
            Assert.False(master.IsAutoApproved(UserC));

            var rights = new AbIUserPermission { user_creation_type = AbUserCreationType.ReportsOnly, disallow_web_access = true };
            rights.data_access.data_availabilty = AbUserDataAvailability.Self;
            // Promotion overrides every restriction set above: it sets admin and the Administrator
            // type, 3000 back days, web access, all-data visibility, every module and the four
            // dashboards.
            rights.SetAsAdministrator();
            Assert.True(rights.is_admin);
            Assert.Equal(AbUserCreationType.Administrator, rights.user_creation_type);
            Assert.Equal(3000, rights.allow_backdays);
            Assert.False(rights.disallow_web_access);
            Assert.Equal(AbUserDataAvailability.All, rights.data_access.data_availabilty);
            Assert.Equal(Enum.GetValues(typeof(AbModules)).Length, rights.allowed_transaction_modules.Count);
            Assert.Equal(new List<AbMenuMaster> { AbMenuMaster.CustomerDashboard, AbMenuMaster.VendorDashboard,
                AbMenuMaster.FinanceDashboard, AbMenuMaster.abCRM_DashBoard }, rights.allowed_dashboard_modules);
        }

        [Fact]
        public void Approval_NoApprovalWorkflowWithoutIdZeroLimitAndAlternateUser()
        {
            // NotRequired approves any amount.
            Assert.True(new ABDocumentApprovalConfiguration { approval_required_at = ABApprovalRequiredAt.NotRequired }.IsAutoApproved(1e9));
            // A workflow with no id approves everything, but one with an id approves nothing
            // automatically.
            Assert.True(new ABDocumentApprovalConfiguration { approval_required_at = ABApprovalRequiredAt.Workflow, work_flow_id = "" }.IsAutoApproved(1e9));
            Assert.False(new ABDocumentApprovalConfiguration { approval_required_at = ABApprovalRequiredAt.Workflow, work_flow_id = UserC }.IsAutoApproved(1e9));
            // A zero limit at two levels approves nothing, not even an amount of 0.
            Assert.False(new ABDocumentApprovalConfiguration { approval_required_at = ABApprovalRequiredAt.TwoLevel, auto_approval_amount_limit = 0 }.IsAutoApproved(0));

            // With no approvers configured, any user is auto-approved.
            Assert.True(new ABMasterApprovalConfiguration().IsAutoApproved(UserC));
            var master = new ABMasterApprovalConfiguration { user = new AbIIDValue(UserA, ""), alternate_user = new AbIIDValue(UserB, "") };
            // User ids match ignoring braces and letter case.
            Assert.True(master.IsAutoApproved("{" + UserB.ToUpperInvariant() + "}"));
        }

        [Fact]
        public void J21_AgeingVoucherNumberAndAddressText()
        {
            var setup = ValidGeneralSetup();
            // Fewer than six values are padded with zeros, so "15|45|90" becomes six buckets.
            setup.customer_ageing = setup.SetAgeing("15|45|90");
            Assert.Equal(new List<int> { 15, 45, 90, 0, 0, 0 }, setup.customer_ageing);
            // GetAgeingString writes all six buckets back, including the padding zeros.
            Assert.Equal("15|45|90|0|0|0", setup.GetAgeingString(setup.customer_ageing));
            Assert.Equal(APIReturnCode.Ok, setup.IsValid().ReturnCode);

            var vno = new AbIVoucherNumbering { prefix = "INV", num = 7, digits = 4, suffix = "24" };
            // The number 7 is padded to 4 digits and the parts are joined with a slash.
            vno.SetCombinedVNo(AbVoucherSeperator.Slash);
            Assert.Equal("INV/0007/24", vno.vno);
            var copied = new AbIVoucherNumbering();
            // CopyFrom carries over all parts, so rebuilding gives the same number.
            copied.CopyFrom(vno);
            copied.SetCombinedVNo(AbVoucherSeperator.Slash);
            Assert.Equal("INV/0007/24", copied.vno);

            var address = new ABAddressInfo { address = "12 Main St", city_name = "Pune", state_name = "MH", pin = "411001" };
            // The street is on the first line; city, state and pin follow on the second as "city,
            // state - pin".
            Assert.Equal("12 Main St" + NL + "Pune, MH - 411001", address.GetCombinedAddress());
        }

        [Fact]
        public void GeneralSetup_IsValidErrorsAndAgeingDefaults()
        {
            var setup = ValidGeneralSetup();
            Assert.Equal(new List<int> { 30, 60, 90, 120, 150, 0 }, setup.customer_ageing);
            // Input with a leading 0 or a value that is not a number falls back to the full
            // default ladder.
            Assert.Equal(new List<int> { 30, 60, 90, 120, 150, 0 }, setup.SetAgeing("0|x"));

            // Buckets must rise; 45 after 60 breaks the order, and IsValid returns Error, not
            // InvalidData.
            setup.vendor_ageing = setup.SetAgeing("30|60|45");
            var ret = setup.IsValid();
            Assert.Equal(APIReturnCode.Error, ret.ReturnCode);
            Assert.Equal("Invalid Ageing Days", ret.ReturnMessage);
            // A descending pair before the zero padding fails as well.
            setup.vendor_ageing = setup.SetAgeing("30|20");
            Assert.Equal("Invalid Ageing Days", setup.IsValid().ReturnMessage);

            // Both a blank and an unparsable book start date give InvalidData.
            foreach (var book_start in new[] { "", "not a date" })
            {
                setup = ValidGeneralSetup();
                setup.book_start_date = book_start;
                ret = setup.IsValid();
                Assert.Equal(APIReturnCode.InvalidData, ret.ReturnCode);
                Assert.Equal("Invalid Book start date", ret.ReturnMessage);
            }

            setup = ValidGeneralSetup();
            // Only the location label is blank here, so its message is returned.
            setup.location_label = " ";
            Assert.Equal("Location Label cannot be left blank", setup.IsValid().ReturnMessage);
            // With both fields blank, the currency message wins, so base currency is checked
            // before the location label.
            setup.base_currency_code = null;
            Assert.Equal("Base currency cannot be left blank", setup.IsValid().ReturnMessage);
        }

        [Fact]
        public void VoucherNumberAndAddress_DigitLimitsSeparatorsAndMissingParts()
        {
            // One digit is raised to two, giving 07; with no prefix, the separator only goes
            // between number and suffix.
            var vno = new AbIVoucherNumbering { num = 7, digits = 1, suffix = "24" };
            vno.SetCombinedVNo(AbVoucherSeperator.Hypen);
            Assert.Equal("07-24", vno.vno);
            Assert.Equal(2, vno.digits);

            // Nine digits give only six padded digits, and with the None separator the parts run
            // together.
            vno = new AbIVoucherNumbering { prefix = "SO", num = 7, digits = 9 };
            vno.SetCombinedVNo(AbVoucherSeperator.None);
            Assert.Equal("SO000007", vno.vno);
            vno.SetCombinedVNo(AbVoucherSeperator.Space);
            Assert.Equal("SO 000007", vno.vno);

            // With no city, the second line drops the "city, " part.
            Assert.Equal("12 Main St" + NL + "MH - 411001", new ABAddressInfo { address = "12 Main St", state_name = "MH", pin = "411001" }.GetCombinedAddress());
            // With no state or pin, the " - " part is dropped.
            Assert.Equal("12 Main St" + NL + "Pune", new ABAddressInfo { address = "12 Main St", city_name = "Pune" }.GetCombinedAddress());
        }

        [Fact]
        public void J28_SettingQueries()
        {
            var finance = new AbIFinanceSetup
            {
                budget_exceed_control = ABBudgetExceedControl.GLBranchMonth,
                budget_action = ABBudgetActionType.Stop,
                manage_outstanding_at = ABManageOutstandingAt.BranchSubParty
            };
            finance.default_ledger.Add(new AbIDefaultLedger(ABDefaultLedger.Cash, new AbIIDValue("g1", "Cash A/c")));
            // The budget counts as required only when both control and action are set; see the off
            // cases below.
            Assert.True(finance.IsBudgetRequired());
            // BranchSubParty counts as both sub-party and branch level, but not party level.
            Assert.True(finance.IsOutStanding_SubPartyLevel());
            Assert.True(finance.IsOutStanding_BranchLevel());
            Assert.False(finance.IsOutStanding_PartyLevel());
            // The default ledger is found by its type in the default_ledger list.
            Assert.Equal("g1", finance.GetDefaultLedger(ABDefaultLedger.Cash).id);

            var inventory = new AbIInventorySetup { dimension_attributes = "0,2" };
            // A custom field list applies when any caption is non-blank; the default entry has
            // none, but Size does.
            Assert.True(inventory.IsApplicable(new List<ABCustomFields> { new ABCustomFields(), new ABCustomFields("Size", 1) }));
            // dimension_attributes is a comma list; "0,2" includes Height but not Width.
            Assert.True(inventory.IsApplicable(AbDimensionAttribute.Height));
            Assert.False(inventory.IsApplicable(AbDimensionAttribute.Width));

            // "1,3" includes ProvisionalExpense but not UnbilledReceivable.
            var document = new AbIDocumentGeneralConfiguration { additional_financial_posting = "1,3" };
            Assert.True(document.IsApplicable(ABAdditionalFinancialPosting.ProvisionalExpense));
            Assert.False(document.IsApplicable(ABAdditionalFinancialPosting.UnbilledReceivable));
        }

        [Fact]
        public void SettingQueries_OffBranchesAndBlankSettings()
        {
            Assert.False(new AbIFinanceSetup { budget_exceed_control = ABBudgetExceedControl.NotRequired, budget_action = ABBudgetActionType.Stop }.IsBudgetRequired());
            // A budget control with no action is not a required budget.
            Assert.False(new AbIFinanceSetup { budget_exceed_control = ABBudgetExceedControl.GLBranchMonth, budget_action = ABBudgetActionType.NotApplicable }.IsBudgetRequired());
            var party = new AbIFinanceSetup { manage_outstanding_at = ABManageOutstandingAt.Party };
            Assert.True(party.IsOutStanding_PartyLevel());
            Assert.False(party.IsOutStanding_BranchLevel());
            // A missing ledger type returns an empty id rather than null, and so does a null list.
            Assert.Equal("", party.GetDefaultLedger(ABDefaultLedger.Cash).id);
            party.default_ledger = null;
            Assert.Equal("", party.GetDefaultLedger(ABDefaultLedger.Cash).id);

            var inventory = new AbIInventorySetup();
            // A null or whitespace-only caption list does not apply.
            Assert.False(inventory.IsApplicable((List<ABCustomFields>)null));
            Assert.False(inventory.IsApplicable(new List<ABCustomFields> { new ABCustomFields(" ", 1) }));
            // A default inventory setup answers true for Numbers but false for the batch expiry
            // date.
            Assert.True(inventory.IsApplicable(AbDimensionAttribute.Numbers));
            Assert.False(inventory.IsApplicable(AbBatchDetailAttribute.ExpiryDate));
            Assert.False(new AbIDocumentGeneralConfiguration().IsApplicable(ABAdditionalFinancialPosting.BillDueFromVendor));
        }

        [Fact]
        public void InventorySetup_IsValidErrors()
        {
            var inventory = new AbIInventorySetup { item_label = "Item", project_material_cost_tracking = "1,3" };
            // Material cost tracking "1,3" is valid, while "2,3" fails with InvalidData.
            Assert.Equal(APIReturnCode.Ok, inventory.IsValid().ReturnCode);

            inventory.project_material_cost_tracking = "2,3";
            var ret = inventory.IsValid();
            Assert.Equal(APIReturnCode.InvalidData, ret.ReturnCode);
            Assert.Equal("Activity Without Work Order, Cannot save", ret.ReturnMessage);

            inventory.item_serialno_required = true;
            // Once serial numbers are required, that check reports before cost tracking; a blank
            // item label reports before both.
            Assert.Equal("Serial No. required, so number of serial fields cannot be zero", inventory.IsValid().ReturnMessage);
            inventory.item_label = "";
            Assert.Equal("Item Label cannot be left blank", inventory.IsValid().ReturnMessage);
        }
    }
}
