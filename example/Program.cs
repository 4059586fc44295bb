/*
 * Builds a two-line credit bill in memory, then runs it through the library in a fixed order:
 * SetDefaultValuesAndCleanData first, then IsValid, then GetVoucherDetail. It prints the
 * validation result, the approval summary and a menu caption, and ends by printing the change log
 * between two finance setups.
 */
using System;
using System.Collections.Generic;
using FenviBex;

namespace FenviBex.Example
{
    /// <summary>What a caller of the library does: build a purchase bill, clean it, validate it and summarise it for approval.</summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            AbIInvoice bill = new AbIInvoice();
            bill.type = AbInvoiceType.Credit;
            bill.party = new AbIIDValue(Guid.NewGuid(), "Supplier A");
            // Dates are stored as text in ABConvert's "yyyy-MM-dd HH:mm:ss" form, so this day
            // reads back as midnight.
            bill.vdate = ABConvert.ToDateTimeString(new DateTime(2026, 12, 10));
            // The first command-line argument, when given, replaces the default reference number.
            bill.ref_no = args.Length > 0 ? args[0] : "INV-2026-0042";
            bill.ref_date = ABConvert.ToDateTimeString(new DateTime(2026, 12, 9));
            bill.item_detail = new List<AbItemDetail>();
            // The two line amounts, 60 and 40, add up to the 100 set as bill_value below.
            foreach (double amount in new[] { 60.0, 40.0 })
            {
                AbItemDetail line = new AbItemDetail();
                line.item = new AbIIDValue(Guid.NewGuid(), "Item " + amount);
                line.unit = new AbIIDValue(Guid.NewGuid(), "Nos");
                line.qty = 1;
                line.rate = amount;
                line.amount = amount;
                bill.item_detail.Add(line);
            }
            bill.document_billing_charges.bill_value = 100;
            bill.document_billing_charges.bill_amount = 118;

            bill.SetDefaultValuesAndCleanData();
            ABServiceRetObject ret = bill.IsValid(AbMenuMaster.Et_PurchaseBill, false);
            Console.WriteLine("Validation: " + ret.ReturnCode + " \"" + ret.ReturnMessage + "\" " + ret.ControlName);

            AbIVoucherApprovalInfo info = bill.GetVoucherDetail(AbMenuMaster.Et_PurchaseBill);
            Console.WriteLine("Approval amount: " + info.amount + ", items: " + info.item_id);

            Console.WriteLine("Menu caption: " + ABConvertBusiness.ToMenuString(AbMenuMaster.Et_PurchaseBill).full_name);

            // Both setups start from their defaults, and only tds_applicable is changed on
            // new_setup, so the printed log shows the result of CompareWith for that one
            // difference.
            AbIFinanceSetup old_setup = new AbIFinanceSetup();
            AbIFinanceSetup new_setup = new AbIFinanceSetup();
            new_setup.tds_applicable = true;
            Console.Write("Change log:" + Environment.NewLine + new_setup.CompareWith(old_setup));
        }
    }
}
