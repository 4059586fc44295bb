/*
 * Exercises IsValid, SetDefaultValuesAndCleanData and GetVoucherDetail on journal, payment, PDC,
 * marketplace and GST adjustment vouchers, on asset movement documents and on HR and payroll
 * documents. Each failure test builds one document, then changes it field by field and validates
 * again. Each check therefore expects the first rule still failing, and the order of the changes
 * decides which message is expected next. Every result goes to DocumentTests.Check with the
 * expected return code, message and control name.
 */
using System;
using Xunit;

namespace FenviBex.Tests
{
    public class VoucherAssetHRTests
    {
        /// <summary>
        /// Voucher date shared by every test; the marketplace test sets ref_date one day later than
        /// this to trigger the reference date rule.
        /// </summary>
        private const string VDate = "2024-04-01 00:00:00";

        /// <summary>
        /// Each call uses a fresh random Guid, so ids never collide unless a test reuses the same
        /// value; the name is what the leave detail is expected to print after "Emp:".
        /// </summary>
        private static AbIIDValue Id(string name = "") => new AbIIDValue(Guid.NewGuid(), name);

        /// <summary>
        /// Sets the same amount in foreign and local currency, so both amount checks pass; a
        /// missing party becomes an empty AbIIDValue, not null.
        /// </summary>
        private static AbLedgerDetail Ledger(AbDebitCredit dc, double amount, AbIIDValue party = null) =>
            new AbLedgerDetail { ledger = Id(), party = party ?? new AbIIDValue(), debit_credit = dc, amount_fc = amount, amount_lc = amount };

        // Asserts the whole IsValid result: InvalidData with the message and form control, or Ok with "".
        private static void Invalid(IABAPIClasses doc, AbMenuMaster type, string message, string control = "") =>
            DocumentTests.Check(doc.IsValid(type, true), APIReturnCode.InvalidData, message, control);

        /// <summary>
        /// A pass must carry an empty message and an empty control, not just the Ok code.
        /// </summary>
        private static void Ok(IABAPIClasses doc, AbMenuMaster type) => DocumentTests.Check(doc.IsValid(type, true), APIReturnCode.Ok, "", "");

        [Fact]
        public void J03_AccountingVouchers()
        {
            // Only the debit row carries the party, and GetVoucherDetail is expected to report
            // that party's id.
            AbIIDValue party = Id("Acme");
            var jv = new AbIJournalVoucher { vdate = VDate, narration = "Rent April", ledger_detail = { Ledger(AbDebitCredit.Debit, 1500, party), Ledger(AbDebitCredit.Credit, 1500) } };
            // Runs before validation; afterwards the header narration is expected on the second
            // row's remark, which was never set.
            jv.SetDefaultValuesAndCleanData();
            Ok(jv, AbMenuMaster.Et_JournalVoucher);
            Assert.Equal("Rent April", jv.ledger_detail[1].remark);
            var info = jv.GetVoucherDetail(AbMenuMaster.Et_JournalVoucher);
            // 1500, not the 3000 sum of both rows.
            Assert.Equal(1500, info.amount);
            Assert.Equal(party.id, info.party_id);
            // For journal vouchers the narration is expected under the label "Remark", while the
            // payment voucher test expects "Narration".
            Assert.Equal("Remark: Rent April, ", info.voucher_detail);

            // Smallest valid documents of three more voucher types, using just the fields the
            // failure tests below show as required.
            Ok(new AbIPDC { vdate = VDate, detail = { new AbIPDCDetail { party = Id(), bank = Id(), cheque_no = "000123", amount = 500 } } }, AbMenuMaster.Et_PDCReceipt);
            Ok(new AbIMarketPlacePayment { vdate = VDate, ref_date = VDate, party = Id(), cash_bank_gl = Id(), item_detail = { new AbIMarketPlacePaymentDetail { order_id = "OD-1" } } },
                AbMenuMaster.Et_MarketPlacePayment);
            // Payable, credit used and available credit are all 100, the boundary the GST test
            // probes.
            Ok(new AbIGSTAdjustmentVoucher { vdate = VDate, available_integrated_tax = 100, integrated_tax = { total_tax_payable = 100, itc_integrated_tax = 100 } },
                AbMenuMaster.Et_GSTAdjustmentVoucher);
        }

        [Fact]
        public void LedgerVouchers_BlankDateNoRowsAndFirstFailingRowReachParent()
        {
            // The blank date is reported before the empty ledger list, which only shows once vdate
            // is filled.
            var jv = new AbIJournalVoucher { vdate = "" };
            Invalid(jv, AbMenuMaster.Et_JournalVoucher, "Date can not be left blank");
            jv.vdate = VDate;
            Invalid(jv, AbMenuMaster.Et_JournalVoucher, "No data to save.");

            // Row 2 has an empty Guid ledger and row 3 has a ledger but no amounts; the expected
            // message comes from row 2, the first failing row.
            var pv = new AbIPaymentVoucher { vdate = VDate, ledger_detail = { Ledger(AbDebitCredit.Debit, 10),
                new AbLedgerDetail { ledger = new AbIIDValue(Guid.Empty, ""), amount_fc = 5, amount_lc = 5 }, new AbLedgerDetail { ledger = Id() } } };
            Invalid(pv, AbMenuMaster.Et_BankPaymentVoucher, "Ledger cannot be left blank");
            // With row 2 gone, the amount-less row fails first on amount_fc and, once that is set,
            // on amount_lc.
            pv.ledger_detail.RemoveAt(1);
            Invalid(pv, AbMenuMaster.Et_BankPaymentVoucher, "Amount(FC) cannot be left blank");
            pv.ledger_detail[1].amount_fc = 5;
            Invalid(pv, AbMenuMaster.Et_BankPaymentVoucher, "Amount(LC) cannot be left blank");
        }

        [Fact]
        public void PaymentVoucher_CreditOnlyAmountPartiesOnceAndDefaults()
        {
            var p1 = Id("A");
            var p2 = Id("B");
            // Three credit rows, two for p1: the amount is expected to be 300 + 200 + 50 = 550,
            // with each party id listed once, in first-seen order, joined by a comma.
            var pv = new AbIPaymentVoucher { vdate = VDate, narration = "Advance",
                ledger_detail = { Ledger(AbDebitCredit.Credit, 300, p1), Ledger(AbDebitCredit.Credit, 200, p2), Ledger(AbDebitCredit.Credit, 50, p1) } };
            pv.SetDefaultValuesAndCleanData();
            // conversion_rate was never set, so 1 is the default the cleaning step is expected to
            // fill in.
            Assert.Equal(1, pv.conversion_rate);
            Assert.Equal("Advance", pv.ledger_detail[2].remark);
            var info = pv.GetVoucherDetail(AbMenuMaster.Et_CashPaymentVoucher);
            Assert.Equal(550, info.amount);
            Assert.Equal(p1.id + "," + p2.id, info.party_id);
            Assert.Equal("Narration: Advance, ", info.voucher_detail);
        }

        [Fact]
        public void GSTAdjustment_NoDataCreditAndPayableLimits()
        {
            // Available credit with no tax details filled gives the no-data message.
            var gst = new AbIGSTAdjustmentVoucher { vdate = VDate, available_integrated_tax = 100 };
            Invalid(gst, AbMenuMaster.Et_GSTAdjustmentVoucher, "No Data to save");
            gst.integrated_tax = new AbIGSTAdjustmentDetail { itc_integrated_tax = 60, total_tax_payable = 60 };
            gst.central_tax = new AbIGSTAdjustmentDetail { itc_integrated_tax = 40.004, total_tax_payable = 40 }; // 100.004 rounds to 100: within credit
            Ok(gst, AbMenuMaster.Et_GSTAdjustmentVoucher);
            // 60 + 40.01 = 100.01 stays above the 100 available after rounding, unlike 100.004.
            gst.central_tax.itc_integrated_tax = 40.01;
            Invalid(gst, AbMenuMaster.Et_GSTAdjustmentVoucher, "Total integrated tax cannot be greater than available integrated tax credit");
            gst.central_tax.itc_integrated_tax = 40;
            // Credit is back at 100; one unit paid in cash on top of 40 of credit is expected to
            // push the central adjustment above the payable of 40.
            gst.central_tax.paid_in_cash = 1;
            Invalid(gst, AbMenuMaster.Et_GSTAdjustmentVoucher, "Total central adjustment cannot be greater than total central tax payable");
        }

        [Fact]
        public void PDCAndMarketPlace_RowAndHeaderRules()
        {
            // vdate is never set here, yet every expected message is about rows.
            var pdc = new AbIPDC();
            Invalid(pdc, AbMenuMaster.Et_PDCIssued, "No Row to save");
            pdc.detail.Add(new AbIPDCDetail { party = Id(), cheque_no = "1", amount = 10 });
            Invalid(pdc, AbMenuMaster.Et_PDCIssued, "Bank cannot be left blank");
            // A cheque number of one space is expected to count as blank.
            pdc.detail[0] = new AbIPDCDetail { party = Id(), bank = Id(), cheque_no = " ", amount = 10 };
            Invalid(pdc, AbMenuMaster.Et_PDCIssued, "Cheque no. cannot be left blank");
            // A negative amount gets the same message as zero.
            pdc.detail[0] = new AbIPDCDetail { party = Id(), bank = Id(), cheque_no = "1", amount = -1 };
            Invalid(pdc, AbMenuMaster.Et_PDCIssued, "Amount cannot be zero or less");

            // Marketplace failures also name the form control; the reference date failure points
            // at dtVDate.
            var mp = new AbIMarketPlacePayment { vdate = VDate, cash_bank_gl = Id() };
            Invalid(mp, AbMenuMaster.Et_MarketPlacePayment, "Party cannot be left blank", "txtParty");
            mp.party = Id(); mp.ref_date = "2024-04-02 00:00:00";
            Invalid(mp, AbMenuMaster.Et_MarketPlacePayment, "Reference Date can not be greater than voucher date", "dtVDate");
            // An empty ref_date passes, so the date comparison is expected only when a reference
            // date is given.
            mp.ref_date = ""; mp.cash_bank_gl = new AbIIDValue();
            Invalid(mp, AbMenuMaster.Et_MarketPlacePayment, "Cash/Bank GL cannot be left blank.", "txtCashBankGL");
            mp.cash_bank_gl = Id(); mp.item_detail.Add(new AbIMarketPlacePaymentDetail { order_id = "" });
            Invalid(mp, AbMenuMaster.Et_MarketPlacePayment, "Order ID cannot be left blank");
        }

        [Fact]
        public void J04_AssetMovements()
        {
            // to_attribute1 differs from the unset from_attribute1, which keeps the transfer
            // combination from being the same.
            var transfer = new AbIAssetTransfer { vdate = VDate, asset_item = Id("Laptop"), asset_no = "AST-001", remark = "To Pune", to_attribute1 = Id("Pune") };
            Ok(transfer, AbMenuMaster.Et_AssetTransfer);
            Assert.Equal("Remark: To Pune, ", transfer.GetVoucherDetail(AbMenuMaster.Et_AssetTransfer).voucher_detail);

            // One empty detail row is enough for the row check; the warehouse id is then expected
            // in the voucher detail.
            var toAsset = new AbIInventoryToAsset { vdate = VDate, inventory_item = Id(), asset_item = Id(), quantity = 1, depreciation_month = 36, warehouse = Id(), detail = { new AbIInventoryToAssetDetail() } };
            Ok(toAsset, AbMenuMaster.Et_InventoryToAsset);
            Assert.Equal(toAsset.warehouse.id, toAsset.GetVoucherDetail(AbMenuMaster.Et_InventoryToAsset).warehouse_id);

            Ok(new AbIAssetToInventory { vdate = VDate, asset_item = Id(), asset_no = "AST-001", inventory_item = Id() }, AbMenuMaster.Et_AssetToInventory);
        }

        [Fact]
        public void AssetTransfer_SameCombinationComparedAsIdsAndBlanks()
        {
            // No from or to attributes are set, so once the date is filled both sides match and
            // the combination rule fails.
            var transfer = new AbIAssetTransfer { vdate = "", asset_item = Id(), asset_no = "A1" };
            Invalid(transfer, AbMenuMaster.Et_AssetTransfer, "Date can not be left blank");
            transfer.vdate = VDate;
            Invalid(transfer, AbMenuMaster.Et_AssetTransfer, "Transfer combination should not be same");
            var g = Guid.NewGuid(); // the same id in upper and lower case is the same attribute
            // One side is built from the upper-case Guid string and the other from the Guid
            // itself; both are expected to compare as equal.
            transfer.from_attribute2 = new AbIIDValue(g.ToString().ToUpperInvariant(), ""); transfer.to_attribute2 = new AbIIDValue(g, "");
            Invalid(transfer, AbMenuMaster.Et_AssetTransfer, "Transfer combination should not be same");
            // The blank asset number is reported although the combination is still the same, so it
            // is checked first.
            transfer.asset_no = " ";
            Invalid(transfer, AbMenuMaster.Et_AssetTransfer, "Asset No. cannot be left blank");
            // An id that is not a Guid counts as blank, and asset item is reported before asset
            // number.
            transfer.asset_item = new AbIIDValue("not-a-guid", "");
            Invalid(transfer, AbMenuMaster.Et_AssetTransfer, "Asset Item cannot be left blank");
        }

        [Fact]
        public void AssetConversions_RequiredFieldsAndRows()
        {
            // No vdate is set, yet the first expected message concerns the inventory item.
            var toAsset = new AbIInventoryToAsset { asset_item = Id(), quantity = 1, depreciation_month = 12 };
            Invalid(toAsset, AbMenuMaster.Et_InventoryToAsset, "Inventory Item cannot be left blank");
            toAsset.inventory_item = Id(); toAsset.quantity = 0;
            Invalid(toAsset, AbMenuMaster.Et_InventoryToAsset, "Quantity cannot be Zero");
            toAsset.quantity = 2; toAsset.depreciation_month = 0;
            Invalid(toAsset, AbMenuMaster.Et_InventoryToAsset, "Depreciation Month cannot be Zero");
            toAsset.depreciation_month = 12;
            // With every header field valid, the empty detail list is the last failure.
            Invalid(toAsset, AbMenuMaster.Et_InventoryToAsset, "No Row to save");

            Invalid(new AbIAssetToInventory { vdate = VDate, asset_item = Id(), asset_no = "A1" }, AbMenuMaster.Et_AssetToInventory, "Inventory Item cannot be left blank");
        }

        [Fact]
        public void J05_HRAndPayroll()
        {
            var employee = Id("Ravi");
            // Leave details are one detail object rather than a list, and its dates carry no time
            // part.
            var leave = new AbLeaveApplication { employee = employee, vdate = VDate,
                detail = new AbLeaveApplicationDetail { leave_code = Id("CL"), from_date = "2024-04-01", to_date = "2024-04-03", days = 3, reason = "Fever" } };
            Ok(leave, AbMenuMaster.Et_LeaveApplication);
            // The expected dates are formatted dd/MM/yy here, e.g. 01/04/24, after the employee
            // name and before the reason.
            Assert.Equal($"Emp: Ravi, From Date: {new DateTime(2024, 4, 1):dd/MM/yy}, To Date: {new DateTime(2024, 4, 3):dd/MM/yy}, Reason: Fever",
                leave.GetVoucherDetail(AbMenuMaster.Et_LeaveApplication).voucher_detail);

            Ok(new AbLeaveEncashment { employee = employee, vdate = VDate, leave_code = Id(), days = 2 }, AbMenuMaster.Et_LeaveEncashment);
            // 0.5 days passes; the leave test below expects 0.4 days to be treated as zero.
            Ok(new AbLeaveAdjustment { employee = employee, vdate = VDate, leave_code = Id(), days = 0.5 }, AbMenuMaster.Et_LeaveAdjustment);

            // Validated with a master menu type; the posting department is required.
            Ok(new AbIEmployeeMaster { name = "Ravi Kumar", emailid = "ravi@example.com", posting = { department = Id("Accounts") } }, AbMenuMaster.Mst_EmployeeMaster);

            // 120.5 + 79.5 = 200, the amount GetVoucherDetail is expected to report.
            var claim = new AbIExpenseClaim { vdate = VDate, employee = employee,
                detail = { new AbIExpenseClaimDetail { expese_head = Id(), amount = 120.5 }, new AbIExpenseClaimDetail { expese_head = Id(), amount = 79.5 } } };
            Ok(claim, AbMenuMaster.Et_ExpenseClaim);
            Assert.Equal(200, claim.GetVoucherDetail(AbMenuMaster.Et_ExpenseClaim).amount);

            Ok(new AbITimesheet { vdate = VDate, employee = employee, detail = { new AbITimesheetDetail { employee = employee, hours = 7.5 } } }, AbMenuMaster.Et_TimeSheet);
        }

        [Fact]
        public void Leave_RequiredEmployeeDateCodeAndDays()
        {
            // Employee is checked before date, then the leave code.
            var app = new AbLeaveApplication { vdate = VDate };
            Invalid(app, AbMenuMaster.Et_LeaveApplication, "Employee cannot be left blank");
            // A date that cannot be parsed gets the same message as a blank one.
            app.employee = Id(); app.vdate = "not a date";
            Invalid(app, AbMenuMaster.Et_LeaveApplication, "Date can not be left blank");
            app.vdate = VDate;
            Invalid(app, AbMenuMaster.Et_LeaveApplication, "Leave code can not be left blank");

            // 0.4 days is rejected as zero, and negative days get the same message.
            Invalid(new AbLeaveEncashment { employee = Id(), vdate = VDate, leave_code = Id(), days = 0.4 }, AbMenuMaster.Et_LeaveEncashment, "Days cannot be zero");
            Invalid(new AbLeaveAdjustment { employee = Id(), vdate = VDate, leave_code = Id(), days = -1 }, AbMenuMaster.Et_LeaveAdjustment, "Days cannot be zero");
        }

        [Fact]
        public void EmployeeMaster_NameLengthEmailEsiAndPosting()
        {
            // 51 characters is one past the limit; 50 is accepted.
            var m = new AbIEmployeeMaster { name = new string('x', 51), posting = { department = Id() } };
            Invalid(m, AbMenuMaster.Mst_EmployeeMaster, "Name length cannot be greater than 50 character");
            m.name = new string('x', 50);
            // Emails are comma separated and one bad entry fails the field; note the trailing
            // space in the expected message.
            m.emailid = "ravi@example.com,not-an-email";
            Invalid(m, AbMenuMaster.Mst_EmployeeMaster, "Invalid Email ");
            // A null email passes; with ESI on, the ESI number and then the start date become
            // required.
            m.emailid = null; m.esi_applicable = true;
            Invalid(m, AbMenuMaster.Mst_EmployeeMaster, "ESI No cannot be left blank");
            m.esi_no = "ESI1";
            Invalid(m, AbMenuMaster.Mst_EmployeeMaster, "ESI Start Date cannot be left blank");
            m.esi_start_date = VDate; m.posting.department = new AbIIDValue();
            Invalid(m, AbMenuMaster.Mst_EmployeeMaster, "Department cannot be left blank");
        }

        [Fact]
        public void ExpenseClaimAndTimesheet_NoRowsAndRowFailureReachParent()
        {
            // With no rows, the row message is expected even though no date or employee is set.
            var claim = new AbIExpenseClaim();
            Invalid(claim, AbMenuMaster.Et_ExpenseClaim, "No Row to save");
            // The first row is valid; the second row's zero amount is expected to be reported by
            // the claim itself.
            claim.detail.AddRange(new[] { new AbIExpenseClaimDetail { amount = 10 }, new AbIExpenseClaimDetail { amount = 0 } });
            Invalid(claim, AbMenuMaster.Et_ExpenseClaim, "Amount cannot be zero or less");

            var sheet = new AbITimesheet();
            Invalid(sheet, AbMenuMaster.Et_TimeSheet, "No Row to save");
            // Zero hours on the only row is expected to fail the same way.
            sheet.detail.Add(new AbITimesheetDetail { hours = 0 });
            Invalid(sheet, AbMenuMaster.Et_TimeSheet, "Hours cannot be zero or less");
        }
    }
}
