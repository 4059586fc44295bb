/*
 * Checks three operations on voucher documents. IsValid returns a code, a message and the name of
 * the control to focus; SetDefaultValuesAndCleanData fills missing lists and ids and trims text;
 * GetVoucherDetail folds a voucher into one approval summary. Bill gives a credit bill that passes
 * validation, and each test breaks one field at a time, with Check pinning the code, the exact
 * message and the control name. One message comes back per call, so the order of the checks
 * decides which failure a test sees, as when a blank counter is reported before a zero qty.
 */
using System;
using System.Linq;
using Xunit;

namespace FenviBex.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// The 15:30 time matters: a due date of the same day at midnight is still accepted.
        /// </summary>
        private const string VDate = "2024-04-10 15:30:00";
        private const AbMenuMaster PB = AbMenuMaster.Et_PurchaseBill, SI = AbMenuMaster.Et_SalesInvoice, POS = AbMenuMaster.Et_POSInvoice;
        /// <summary>
        /// Field rules return InvalidData, while a total mismatch and a missing charges GL return
        /// Error.
        /// </summary>
        private const APIReturnCode Bad = APIReturnCode.InvalidData, Err = APIReturnCode.Error;

        private static string G() => Guid.NewGuid().ToString();
        /// <summary>
        /// A fresh GUID with an empty name, enough to pass the checks that a reference is filled
        /// in.
        /// </summary>
        private static AbIIDValue Id() => new AbIIDValue(G(), "");
        /// <summary>
        /// qty 1 and rate equal to amount, so each line's amount is also its value.
        /// </summary>
        private static AbItemDetail Line(double amount) =>
            new AbItemDetail { item = new AbIIDValue(G(), "Pen"), unit = new AbIIDValue(G(), "Nos"), qty = 1, rate = amount, amount = amount };

        /// <summary>A valid credit bill: one line per amount, bill_value = their total.</summary>
        private static AbIInvoice Bill(params double[] amounts)
        {
            // The supplier reference is 7 characters, within the 16 allowed, and dated before the
            // voucher. The type is credit, so no cash or bank GL is needed.
            var bill = new AbIInvoice { vdate = VDate, ref_no = "INV-001", ref_date = "2024-04-05", type = AbInvoiceType.Credit, party = Id() };
            bill.item_detail.AddRange(amounts.Select(Line));
            // bill_value matches the lines' total, so the total check passes.
            bill.document_billing_charges.bill_value = amounts.Sum();
            return bill;
        }
        /// <summary>
        /// A bundle child line as JSON text, with its own GUIDs and the given qty; amount 10 is
        /// fixed.
        /// </summary>
        private static string ChildJson(int qty) =>
            "{\"item\":{\"id\":\"" + G() + "\"},\"unit\":{\"id\":\"" + G() + "\"},\"qty\":" + qty + ",\"rate\":5,\"amount\":10}";

        /// <summary>
        /// control defaults to "", so a passing result and a message with no control both match.
        /// </summary>
        internal static void Check(ABServiceRetObject ret, APIReturnCode code, string message, string control = "")
        {
            Assert.Equal(code, ret.ReturnCode);
            Assert.Equal(message, ret.ReturnMessage);
            Assert.Equal(control, ret.ControlName);
        }
        private static void Ok(ABServiceRetObject ret) => Check(ret, APIReturnCode.Ok, "");

        [Fact]
        public void J01_ItemDocuments()
        {
            var bill = Bill(60, 40);
            // 18 digits against a limit of 16.
            bill.ref_no = new string('9', 18); Check(bill.IsValid(PB, false), Bad, "Supplier Invoice Number length cannot be greater than 16 digit.", "txtRefNo");
            bill.ref_no = new string('9', 16);
            // With lines totalling 100, bill_value 105 passes and 106 fails, so the total check
            // accepts a difference of 5 but not 6.
            bill.document_billing_charges.bill_value = 106; Check(bill.IsValid(PB, false), Err, "Total Mismatch");
            bill.document_billing_charges.bill_value = 105; Ok(bill.IsValid(PB, false));
            // An advance amount of 50 with no advance GL is rejected.
            var order = new AbOrder { vdate = VDate, advance_amount = 50, party = Id(), item_detail = { Line(10) } };
            Check(order.IsValid(AbMenuMaster.Et_SalesOrder, false), Bad, "Advance GL cannot be left blank");
            Ok(new AbEstimate { vdate = VDate, party = Id(), item_detail = { Line(10) } }.IsValid(AbMenuMaster.Et_Estimate, false));
            var transfer = new AbIInterBranch { vdate = VDate, item_detail = { Line(10) } };
            // Same location and no warehouse on either side makes source and destination the same.
            transfer.location.id = transfer.to_location.id = G();
            Check(transfer.IsValid(AbMenuMaster.Et_InterBranchIssue, false), Bad, "Source and destination cannot be same.");
            // A different destination warehouse is enough to tell them apart.
            transfer.to_warehouse.id = G(); Ok(transfer.IsValid(AbMenuMaster.Et_InterBranchIssue, false));
        }

        [Fact]
        public void J01_RowAndBundleChildFailuresReachParent()
        {
            var bill = Bill(50, 50);
            // The message comes from the second line, so a failing row's result is returned by the
            // document.
            bill.item_detail[1].unit.id = ""; Check(bill.IsValid(SI, false), Bad, "Unit Cannot be left blank");   // the 2nd row's failure
            bill.item_detail[1].unit.id = G();
            var children = bill.item_detail[0].child_item_list;   // a bundle line's children, held as JSON text
            children.Add(ChildJson(2)); Ok(bill.IsValid(SI, false));
            // A child with qty 0 fails the whole bill with the same message a main line would
            // give.
            children.Add(ChildJson(0)); Check(bill.IsValid(SI, false), Bad, "Qty Cannot be Zero");
            children[1] = "{not json"; Ok(bill.IsValid(SI, false));   // text that can't be read as a line is skipped
            string text = Newtonsoft.Json.JsonConvert.SerializeObject(Line(10));   // the JSON's lists replace the constructor's
            Assert.Equal(5, ((AbItemDetail)ABConvert.JsonToClass(typeof(AbItemDetail), text)).attribute_list.Count);
        }

        [Fact]
        public void J01_ItemLineRules()
        {
            var line = Line(10);
            // Guid.Empty is treated like a missing item.
            line.item.id = Guid.Empty.ToString(); Check(line.IsValid(SI, false), Bad, "Item Cannot be left blank");
            line = Line(10);
            line.amount = 0; Check(line.IsValid(SI, false), Bad, "Amount Cannot be Zero");
            line = Line(10);
            // 251 characters fail and 250 pass, so the limit is inclusive.
            line.remark = new string('r', 251); Check(line.IsValid(SI, false), Bad, "Remark length cannot be more than 250 char");
            line.remark = new string('r', 250); Ok(line.IsValid(SI, false));
            line.qty = 3;   // unique garments: the barcodes' qty must add up to the line's, on purchase bills
            line.item_info.garment_item_type = ABBusinessItemType.GarmentUnique;
            line.barcode_details.Add(new AbIBarcode { qty = 2 });
            // Barcode qty 2 against a line qty of 3 fails on a purchase bill, while the same line
            // passes on a sales invoice.
            Check(line.IsValid(PB, false), Bad, "Barcode total Qty mismatch");
            Ok(line.IsValid(SI, false));
        }

        [Fact]
        public void J01_PurchaseBillSupplierInvoiceRules()
        {
            var bill = Bill(100);
            // A reference that is only whitespace counts as blank.
            bill.ref_no = " "; Check(bill.IsValid(PB, false), Bad, "Supplier Invoice Number cannot be left blank.", "txtRefNo");
            // The supplier invoice number is required on purchase bills; a sales invoice passes
            // without one.
            Ok(bill.IsValid(SI, false));
            bill.tally_id = "T-1"; Ok(bill.IsValid(PB, false));   // documents imported from Tally skip these checks
            bill = Bill(100);
            // Setting a process gets the job-work invoice past its process check, so the reference
            // date check is reached.
            bill.process = Id();
            bill.ref_date = ""; Check(bill.IsValid(AbMenuMaster.Et_JobWorkOutwardInvoice, false), Bad, "Supplier Invoice Date cannot be left blank.", "dtRefDate");
            // A reference date one day after the voucher date.
            bill.ref_date = "2024-04-11"; Check(bill.IsValid(PB, false), Bad, "Supplier Invoice Date cannot be greater than voucher date");
        }

        [Fact]
        public void J01_InvoiceHeaderRequiredFields()
        {
            var bill = Bill(100);
            // Text that is not a GUID is reported as blank.
            bill.party.id = "not-a-guid"; Check(bill.IsValid(SI, false), Bad, "Party cannot be left blank", "txtParty");
            // A job-work inward invoice needs a process. The jobcard invoice reports a missing
            // jobcard on the same control, txtProcess.
            bill = Bill(100); Check(bill.IsValid(AbMenuMaster.Et_JobWorkInwardInvoice, false), Bad, "Process cannot be left blank", "txtProcess");
            Check(bill.IsValid(AbMenuMaster.Et_InvoiceAgainstJobcard, false), Bad, "Jobcard cannot be left blank", "txtProcess");
            // A date that cannot be read gets the blank-date message.
            bill.vdate = "31-31-2024"; Check(bill.IsValid(SI, false), Bad, "Date can not be left blank", "dtVDate");
            // A bill with no lines.
            Check(Bill().IsValid(SI, false), Bad, "No data to save.");
            bill = Bill(100);
            // A cash bill needs a cash or bank GL.
            bill.type = AbInvoiceType.Cash; Check(bill.IsValid(AbMenuMaster.Et_SalesReturn, false), Bad, "Cash/Bank GL cannot be left blank.", "txtCashBankGL");
            bill.cash_bank_gl = Id(); Ok(bill.IsValid(AbMenuMaster.Et_SalesReturn, false));
        }

        [Fact]
        public void J01_InvoiceLimitsEmailsAndDueDate()
        {
            var bill = Bill(100);
            // Addresses may be separated by ";" or ",". The message quotes the comma-separated
            // piece holding the bad address, without its leading space.
            bill.party_email = "a@shop.in;b@shop.in, c@shop.in; bad"; Check(bill.IsValid(SI, false), Bad, "Invalid Email: c@shop.in; bad", "txtEmail");
            bill.party_email = "a@shop.in;b@shop.in, c@shop.in";
            bill.due_date = "2024-04-10"; Ok(bill.IsValid(SI, false));   // the voucher's day at an earlier hour: allowed
            // One day before the voucher date fails on a sales invoice, while the purchase bill on
            // the next line accepts it.
            bill.due_date = "2024-04-09"; Check(bill.IsValid(SI, false), Bad, "Due Date cannot be less than voucher date");
            Ok(bill.IsValid(PB, false));
            bill = Bill(100);
            // 251 characters, one over the limit.
            bill.shipping_address = new string('s', 251); Check(bill.IsValid(SI, false), Bad, "Shipping Address length cannot be more than 250 char");
            bill = Bill(100);
            bill.document_billing_charges.bill_amount = 100; bill.tds_info.tds_amount = 10;
            bill.receipt_amount = 90; Ok(bill.IsValid(SI, false));
            // 100 less TDS of 10 leaves 90 as the most that can be received; 90.5 is over it.
            bill.receipt_amount = 90.5; Check(bill.IsValid(SI, false), Bad, "Receipt amount cannot be greater than bill amount - TDS Amount");
        }

        [Fact]
        public void J02_POSDocuments()
        {
            var invoice = new AbIPOSInvoice { vdate = VDate, counter = Id(), pos_party = Id(), item_detail = { Line(100) } };
            // Line total 100: bill_value 95 passes and 94 fails, so here too a gap of 5 is
            // accepted.
            invoice.document_billing_charges.bill_value = 95; Ok(invoice.IsValid(POS, false));
            invoice.document_billing_charges.bill_value = 94; Check(invoice.IsValid(POS, false), Err, "Total Mismatch");
            invoice.item_detail[0].qty = 0; Check(invoice.IsValid(POS, false), Bad, "Qty Cannot be Zero");
            // qty is still 0, yet the counter message comes back, so the header is checked before
            // the lines.
            invoice.counter.id = ""; Check(invoice.IsValid(POS, false), Bad, "Counter cannot be left blank");
            var order = new AbIPOSOrder { vdate = VDate, pos_party = Id() };
            // A POS order with no lines.
            Check(order.IsValid(AbMenuMaster.Et_POSOrder, false), Bad, "No data to save.");
            order.item_detail.Add(Line(10)); Ok(order.IsValid(AbMenuMaster.Et_POSOrder, false));
            var settlement = new AbIPOSTenderSettlement { location = Id(), tender = Id(), cash_bank_gl = Id() };
            // A missing charges GL is returned as Error, not InvalidData.
            Check(settlement.IsValid(AbMenuMaster.Et_POSTenderSettlement, false), Err, "Charges GL cannot be left blank");
            settlement.charges_gl = Id(); Ok(settlement.IsValid(AbMenuMaster.Et_POSTenderSettlement, false));
        }

        [Fact]
        public void J02_POSPaymentRequiredFields()
        {
            // Each rule blanks one required field of a payment that otherwise passes.
            var rules = new (Action<AbIPOSPayment> blank, string message)[] {
                (p => p.counter.id = "", "Counter cannot be left blank"), (p => p.vdate = null, "Date can not be left blank"),
                (p => p.pos_party.id = "", "Party cannot be left blank"), (p => p.tender.id = "", "Tender cannot be left blank"),
                (p => p.amount = 0, "Amount cannot be zero"), (p => p.contra_gl.id = "", "Contra GL cannot be left blank") };
            foreach (var rule in rules)
            {
                // A negative amount is allowed; only zero is rejected.
                var payment = new AbIPOSPayment { vdate = VDate, amount = -250, counter = Id(), pos_party = Id(), tender = Id(), contra_gl = Id() };
                // Confirming first that the base payment passes ties each failure to the one field
                // blanked.
                Ok(payment.IsValid(AbMenuMaster.Et_POSPaymentReceipt, false));
                rule.blank(payment);
                Check(payment.IsValid(AbMenuMaster.Et_POSPaymentReceipt, false), Bad, rule.message);
            }
        }

        [Fact]
        public void J09_SetDefaultsAndCleanData()
        {
            // The reference has two leading spaces followed by 60 characters, and three lists are
            // left null.
            var bill = new AbIInvoice { udf_list = null, ledger_attribute_list = null, emi_info = null, ref_no = "  " + new string('R', 60), ag_bill_no = null };
            bill.document_billing_charges.bill_amount = 1000; bill.document_billing_charges.bill_value = 900;
            // The placeholder _DBL_QUOTE in the text becomes a double quote, as checked below.
            var line = new AbItemDetail { qty = 5, amount = 900, attribute_list = null, tax = null, less_adv_claimed_amt = 100, less_ret1_claimed_amt = 50,
                item_master_udf1 = "12AB_DBL_QUOTE pipe", barcode_details = { new AbIBarcode { qty = 1 }, new AbIBarcode { qty = 1 } } };
            bill.item_detail.Add(line);
            bill.SetDefaultValuesAndCleanData();
            Assert.NotEqual(Guid.Empty, Guid.Parse(bill.id));
            // The leading spaces go and the rest is cut to 50 characters; a null bill number
            // becomes "".
            Assert.Equal(new[] { new string('R', 50), "" }, new[] { bill.ref_no, bill.ag_bill_no });
            Assert.Equal(1, bill.conversion_rate);
            Assert.Equal(new[] { "", "", "", "", "" }, bill.udf_list);
            Assert.Equal(5, bill.ledger_attribute_list.Count);
            var charges = bill.document_billing_charges;
            // net_bill_claimed_amt is bill_amount less both claimed amounts, 1000 - 100 - 50 =
            // 850, and gross_value takes bill_value 900. The claimed amounts are taken from the
            // line.
            Assert.Equal(new[] { 100.0, 50, 850, 900 }, new[] { charges.less_adv_claimed_amt, charges.less_ret1_claimed_amt, charges.net_bill_claimed_amt, charges.gross_value });
            Assert.NotEqual(Guid.Empty, Guid.Parse(line.id));
            Assert.Equal(5, line.attribute_list.Count);
            Assert.All(new object[] { bill.emi_info, line.tax }, Assert.NotNull);   // left out by the caller, filled in
            Assert.Equal("12\" pipe", line.item_master_udf1);
            // Two barcodes of qty 1 on a line of qty 5: the first takes the remainder, 5 - 1 = 4,
            // so the barcodes add up to the line.
            Assert.Equal(new[] { 4.0, 1.0 }, line.barcode_details.Select(b => b.qty));
            // gross_value is set from the line's amount, 900.
            Assert.Equal(new[] { 900.0, 100 }, new[] { line.gross_value, line.claimed_per });
        }

        [Fact]
        public void J09_IdsKeptOrReplacedAcrossDocuments()
        {
            string id = G();
            var pos = new AbIPOSInvoice { id = id, tender_detail = null, udf_list = null };
            pos.SetDefaultValuesAndCleanData();
            Assert.Equal(id, pos.id);   // a valid id is kept
            // A null tender list becomes empty, and the user field list gets five entries.
            Assert.Empty(pos.tender_detail);
            Assert.Equal(5, pos.udf_list.Count);
            var order = new AbOrder { id = "not-a-guid", ref_no = null, conversion_rate = 0 };
            order.SetDefaultValuesAndCleanData();
            Assert.NotEqual(Guid.Empty, Guid.Parse(order.id));   // text that isn't a GUID is replaced
            // A null reference becomes "" and a zero conversion rate becomes 1.
            Assert.Equal("", order.ref_no);
            Assert.Equal(1, order.conversion_rate);
            var payment = new AbIMarketPlacePayment { vdate = VDate, ref_date = VDate, party = Id(), cash_bank_gl = Id(), item_detail = { new AbIMarketPlacePaymentDetail { order_id = "OD-1" } } };
            payment.SetDefaultValuesAndCleanData();   // no reference number given
            Assert.Equal("", payment.ref_no);
            // The marketplace payment then validates with the empty reference.
            Ok(payment.IsValid(AbMenuMaster.Et_MarketPlacePayment, false));
            var settlement = new AbIPOSTenderSettlement { tender_detail = { new AbIPOSTenderSettlementDetail { amount = 500 } } };
            settlement.SetDefaultValuesAndCleanData();
            Assert.NotEqual(Guid.Empty, Guid.Parse(settlement.tender_detail[0].id));   // detail rows get their ids too
        }

        [Fact]
        public void J10_VoucherApprovalSummary()
        {
            var bill = Bill(60, 40);
            bill.id = G(); bill.location = Id(); bill.category = Id(); bill.salesman = Id(); bill.warehouse = Id();
            // bill_amount 118 is what the summary reports, not the lines' 100.
            bill.voucher_number.vno = "PB/0001"; bill.document_billing_charges.bill_amount = 118;
            bill.cash_bank_gl.name = "HDFC Bank"; bill.remark = "urgent";
            string item = G(), brand = G(), group = G();
            // Every line shares one item, brand and group, so each appears as a single id.
            foreach (var line in bill.item_detail) { line.item.id = item; line.item_info.brand = brand; line.item_info.item_group.id = group; }
            var info = bill.GetVoucherDetail(PB);
            Assert.Equal(PB, info.vtype);
            Assert.Equal(new[] { bill.id, "PB/0001", VDate, bill.party.id, bill.location.id, bill.category.id, bill.salesman.id, bill.warehouse.id },
                new[] { info.vid, info.vno, info.vdate, info.party_id, info.location_id, info.document_category_id, info.salesman_id, info.warehouse_id });
            Assert.Equal(118, info.amount);
            Assert.Equal(new[] { item, brand, group }, new[] { info.item_id, info.brand_id, info.item_group_id });
            // Only the filled parts appear, each with its label, joined by ", ".
            Assert.Equal("Ref.No.: INV-001, Cash/Bank: HDFC Bank, Remark: urgent", info.voucher_detail);
        }

        [Fact]
        public void J10_AmountsAndIdsFoldedFromItemAndLedgerLines()
        {
            var bill = Bill(60, 40, 25);   // no bill_amount: the lines' total is taken
            string a = bill.item_detail[0].item.id, b = bill.item_detail[1].item.id;
            // The third line repeats the first item, so that item is listed once, in the order
            // first seen.
            bill.item_detail[2].item.id = a;
            bill.item_detail[1].item_info.brand = "Nike";   // a name, not an id: left out
            var info = bill.GetVoucherDetail(SI);
            Assert.Equal(125, info.amount);
            // No brand here is an id, so brand_id stays null. With no cash/bank GL name and no
            // remark, the summary holds only the reference.
            Assert.Equal(new[] { a + "," + b, null, "Ref.No.: INV-001" }, new[] { info.item_id, info.brand_id, info.voucher_detail });
            var expense = new AbIExpenseJournalVoucher { party = Id() };   // ledger lines: parties join the header's, each once
            AbIIDValue p0 = expense.party, p1 = Id(), p2 = Id();
            expense.ledger_detail.AddRange(new[] {
                new AbLedgerDetail { debit_credit = AbDebitCredit.Debit, amount_lc = 300, party = p1 },
                new AbLedgerDetail { debit_credit = AbDebitCredit.Debit, amount_lc = 200 },
                new AbLedgerDetail { debit_credit = AbDebitCredit.Credit, amount_lc = 500, party = p2 },
                new AbLedgerDetail { debit_credit = AbDebitCredit.Credit, party = p0 } });
            info = expense.GetVoucherDetail(AbMenuMaster.Et_JournalVoucher);
            Assert.Equal(500, info.amount);   // the debits
            // The header's party comes first, then the line parties in order. p0 on the last line
            // is not repeated, and the line without a party adds nothing.
            Assert.Equal(p0.id + "," + p1.id + "," + p2.id, info.party_id);
            var production = new ABIBomProduction { item_detail = { Line(70) } };   // folds its lines through the extension call
            info = production.GetVoucherDetail(AbMenuMaster.Et_Production_Assembling);
            Assert.Equal(70, info.amount);
            // The summary takes the single line's item id.
            Assert.Equal(production.item_detail[0].item.id, info.item_id);
        }
    }
}
