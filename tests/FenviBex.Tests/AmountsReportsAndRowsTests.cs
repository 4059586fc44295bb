/*
 * Exercises business models through xUnit facts: item-line effective rate and overhead totals,
 * report column layout and filter items, dashboard date windows, and models filled from database
 * rows or copied between shapes. Each fact builds objects, calls one or more model methods and
 * compares the resulting fields with hand-computed values. Two shared helpers feed the facts: one
 * formats dates in the same text format the models store, and one builds a detached DataRow. Facts
 * that read the clock capture the time before and after the call, so a second or month boundary
 * passing mid-test still falls inside the accepted values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Xunit;

namespace FenviBex.Tests
{
    public class AmountsReportsAndRowsTests
    {
        /// <summary>
        /// Date fields in the models are compared as text in this pattern, so the expected strings
        /// have second precision and a space between date and time.
        /// </summary>
        private const string Fmt = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Invariant culture keeps the separators and digits fixed whatever the machine culture is.
        /// </summary>
        private static string Text(DateTime d) => d.ToString(Fmt, CultureInfo.InvariantCulture);

        // A database row with the given columns (all DBNull) and the given name/value pairs set.
        private static DataRow Row(string columns, params object[] nameValues)
        {
            var table = new DataTable();
            // Every column is typed object, so any value (Guid, decimal, int, string) can be
            // stored without conversion.
            foreach (var c in columns.Split(' ')) table.Columns.Add(c, typeof(object));
            // The row is never added to the table; the models only read it.
            var row = table.NewRow();
            // Arguments alternate name, value; an odd count would make the last index read past
            // the end.
            for (int i = 0; i < nameValues.Length; i += 2) row[(string)nameValues[i]] = nameValues[i + 1];
            return row;
        }

        // The columns that AbIItemInfoInDisplay.SetInfo reads from an item row.
        private const string ItemColumns = "item_name item_code item_barcode hsn_code item_master_attribute1 item_master_attribute2 item_master_attribute3 " +
            "item_master_attribute4 item_master_attribute5 pack_unit_applicable sub_item_applicable garment_item_type project_attribute ask_udf_in_document " +
            "serial_tracking input_dimension skip_multi_mrp brand_name item_mode stock_vs_pack pack_vs_gpack rate_per_purchase rate_per minimum_level " +
            "group_id group_name batch_wise_inventory batch_wise_rate cess_calculation cess_rate cess_on state_cess_rate state_cess_calculation state_cess_on";

        [Fact]
        public void J20_ItemLineEffectiveRateAndTotals()
        {
            // Each value differs, so the expected rate shows which fields enter the formula: misc2
            // and misc3 do not appear in it.
            var line = new AbItemDetail { amount = 1000, misc1_value = 50, misc2_value = 30, misc3_value = 20, promo_discount_value = -100,
                document_misc1_value = 10, document_misc2_value = 5, document_overhead_value = 70, tax_amount = 180, qty = 8, free_qty = 2 };
            // The three setups match misc1..misc3 by position; only the first has a plain caption
            // and no posting GL, and only misc1 is counted in the expected result.
            var itemWise = new List<ABBillingSetup> { new ABBillingSetup { caption = "Freight" }, new ABBillingSetup { caption = "" },
                new ABBillingSetup { caption = "Packing", posting_gl = Guid.NewGuid().ToString() } };
            var docWise = new List<ABBillingSetup> { new ABBillingSetup { caption = "Round" }, new ABBillingSetup { caption = "Cartage" } };
            // Billing rate 2 scales the pre-overhead sum; Exclusive with Register status leaves
            // the tax subtracted then added back, as the existing trace shows.
            line.SetEffectiveRate(itemWise, docWise, ABTaxStyle.Exclusive, 2, AbVATGSTStatus.Register, false);
            // ((1000 + misc1 50 - promo 100 + doc misc 10 + 5) * rate 2 + overhead 70 - 180 + 180) / (8 + 2)
            Assert.Equal(200, line.effective_rate, 6);

            // Powers of two make the total a bitmask: 1023 is 1+2+…+512, so shipping_charges
            // (1024) is the one field excluded from the overhead.
            var logistic = new AbILogistic { custom_duty = 1, cha = 2, freight = 4, other_expense = 8, insurance = 16, pur_handling = 32,
                pur_documentation = 64, pur_bank_charges = 128, custom_expense = 256, loading = 512, shipping_charges = 1024 };
            Assert.Equal(1023, logistic.GetTotalOverhead());

            // "0101" to "0110" parses to 101..110, inclusive, giving 10; leading zeros don't
            // matter.
            Assert.Equal(10, new AbIMultiDetailRangeRow { from = "0101", to = "0110" }.GetQty());
            // Reversing from and to still gives 10, so the count does not depend on order.
            Assert.Equal(10, new AbIMultiDetailRangeRow { from = "110", to = "101" }.GetQty());
        }

        [Fact]
        public void J20_EffectiveRate_TaxStyleAndGstStatusBranches()
        {
            // Only the tax style, GST status and the input flag vary between calls; everything
            // else is fixed so the three results differ only by how tax_amount 100 is applied.
            Func<ABTaxStyle, AbVATGSTStatus, bool, double> rate = (style, gst, inputNa) =>
            {
                var line = new AbItemDetail { amount = 1000, misc1_value = 50, document_misc1_value = 7, tax_amount = 100, qty = 10 };
                // Billing rate 1 makes no scaling, so results are simple sums over qty 10.
                line.SetEffectiveRate(null, null, style, 1, gst, inputNa);   // no billing setup: misc values are not added
                return line.effective_rate;
            };
            // 110 is (1000 + 100) / 10: inclusive style with registered status adds the tax.
            Assert.Equal(110, rate(ABTaxStyle.Inclusive, AbVATGSTStatus.Register, false), 6);
            // 90 is (1000 − 100) / 10 for an unregistered party with the flag off.
            Assert.Equal(90, rate(ABTaxStyle.Exclusive, AbVATGSTStatus.Unregister, false), 6);
            // 100 is 1000 / 10: setting the flag removes the tax term entirely.
            Assert.Equal(100, rate(ABTaxStyle.Exclusive, AbVATGSTStatus.Unregister, true), 6);
        }

        [Fact]
        public void J22_ReportColumnLayoutAndFilters()
        {
            var view = new AbIReportView { cur_symbol = "INR" };
            // SetDefault supplies the title and turns on all four print flags checked below.
            view.SetDefault("sales_register", "Sales Register");
            // Passing merge true with merge_on "voucher_id" is why a voucher_id column appears
            // among the fixed columns ahead of amount.
            view.AddColumn("amount", "Values", "Amount", ABReportGridColumnType.BaseCurrency, 120, AbReportSpecificColumn.Normal, 2, true, 0, 1, "voucher_id");
            // With the flag true three project columns are appended in the "Project" band:
            // project, work order and site.
            view.AddProjectAttributeColumns(true, "Project", "");

            Assert.True(view.title == "Sales Register" && view.print_company_name && view.print_date_time && view.print_user_name && view.print_page_no);
            // ZoomType, voucher_id and RowType precede the first user column; the first two carry
            // band "Action" and RowType carries "-".
            Assert.Equal(new[] { "ZoomType", "voucher_id", "RowType", "amount", "project_name", "work_order_name", "site_name" },
                view.column_detail.Select(c => c.name));
            Assert.Equal(new[] { "Action", "Action", "-", "Values", "Project", "Project", "Project" }, view.column_detail.Select(c => c.band_caption));
            // Sequences run 1..7 in insertion order with no gaps, including the automatically
            // added columns.
            Assert.Equal(Enumerable.Range(1, 7), view.column_detail.Select(c => c.sequence));
            var amount = view.column_detail[3];
            // A BaseCurrency column gets the currency symbol appended in brackets; total_type and
            // visible here are 1.
            Assert.Equal(new object[] { "Amount(INR)", true, "voucher_id", 1, 1 },
                new object[] { amount.caption, amount.merge, amount.merge_on, amount.total_type, amount.visible });
            Assert.Equal(AbReportSpecificColumn.Site, view.column_detail[6].specific_column);

            var filter = new AbIReportFilter();
            var status = new AbIReportFilterItem(AbReportControlType.CheckedCombo_DocumentStatus, "Status", false) { applicable = true };
            // CopyValues moves the status item's settings into the filter's own document_status
            // object, which GetFilterItem then returns by reference.
            filter.document_status.CopyValues(status);
            var item = filter.GetFilterItem(AbReportControlType.CheckedCombo_DocumentStatus);
            Assert.Same(filter.document_status, item);
            Assert.True(item.caption == "Status" && item.applicable && item.multi_select);   // a checked combo is always multi select
            // The document status combo has three fixed options with ids 0, 1 and 4.
            Assert.Equal(new[] { "0:Open", "1:Cancelled", "4:Hold" }, item.combo_option.Select(o => o.id + ":" + o.name));
        }

        [Fact]
        public void J22_ReportColumn_CaptionVisibilityAndAttributeRules()
        {
            var view = new AbIReportView();
            // Empty caption falls back to the column name; width 0 is expected to make visible 0,
            // and cur_symbol is still empty so no symbol is added.
            view.AddColumn("net_amt", "", "", ABReportGridColumnType.BaseCurrency, 0, AbReportSpecificColumn.Normal, 2, false, 0, 0, "");
            // The DataArea pivot position overrides the width-based visibility, giving visible 3
            // instead of 1.
            view.AddColumn("gross", "", "Gross(FC)", ABReportGridColumnType.Numeric, 90, AbReportSpecificColumn.Normal, 2, false, 0, 0, "",
                false, ABPivotColumnPosition.DataArea);
            // Setting the symbol only after two columns shows that captions are fixed when a
            // column is added, not recomputed later.
            view.cur_symbol = "USD";
            // A caption already containing "(" keeps its text, so "USD" is not appended.
            view.AddColumn("tax", "", "Tax(18%)", ABReportGridColumnType.BaseCurrency, 90, AbReportSpecificColumn.Normal, 2, false, 0, 0, "");
            var c = view.column_detail;
            Assert.Equal(new[] { "net_amt", "Gross(FC)", "Tax(18%)" }, c.Select(x => x.caption));   // no symbol / already has "("
            Assert.Equal(new[] { 0, 3, 1 }, c.Select(x => x.visible));                               // width 0 hides; pivot area wins
            Assert.False(c[0].merge);

            var attrs = new AbIReportView();
            // With the flag false no project columns are added at all.
            attrs.AddProjectAttributeColumns(false, "Project", "");
            Assert.Empty(attrs.column_detail);
            // From a name ending in 1, five columns item_attribute1..5 are created, and the
            // specific column steps from ItemDocumentAttribute1 to ItemDocumentAttribute5.
            attrs.AddAttributeColumns("item_attribute1", "Item", AbReportSpecificColumn.ItemDocumentAttribute1, "");
            Assert.Equal(Enumerable.Range(1, 5).Select(i => "item_attribute" + i), attrs.column_detail.Select(x => x.name));
            Assert.Equal(AbReportSpecificColumn.ItemDocumentAttribute5, attrs.column_detail[4].specific_column);
            var pivot = new AbIReportView();
            pivot.AddAttributeColumns("item_attribute1", "Item", AbReportSpecificColumn.ItemDocumentAttribute1, "", ABPivotColumnPosition.ColumnArea);
            // With a pivot position every attribute column's visible equals that position's
            // integer value.
            Assert.Equal(Enumerable.Repeat(ABPivotColumnPosition.ColumnArea.GetHashCode(), 5), pivot.column_detail.Select(x => x.visible));
            // Five more ledger columns follow the five item columns; the caption's trailing number
            // is advanced per column, so the tenth column reads "Ledger Attribute 5" with sequence
            // 10.
            attrs.AddAttributeColumnInView("ledger_attribute1", "Ledger", "Ledger Attribute 1", 80, 0, false, 0, 0);
            Assert.Equal("Ledger Attribute 5", attrs.column_detail[9].caption);
            Assert.Equal(10, attrs.column_detail[9].sequence);
        }

        [Fact]
        public void J22_ReportFilter_CopyDefaultsAndPeriod()
        {
            var party = new AbIReportFilterItem(AbReportControlType.Text_Party, "Party", false, AbMasterListType.fltLedger) { value = "p1", applicable = true };
            // A text party filter is single-select and keeps the master list type given to the
            // constructor.
            Assert.True(!party.multi_select && party.master_list_type == AbMasterListType.fltLedger);
            // Combo_Misc1 is built with two options, No then Yes.
            Assert.Equal(new[] { "No", "Yes" }, new AbIReportFilterItem(AbReportControlType.Combo_Misc1, "Flag", false).combo_option.Select(o => o.name));

            var target = new AbIReportFilter();
            var source = new AbIReportFilter();
            source.party.CopyValues(party);
            target.CopyValues(source, true);                       // data only: the value, not the caption
            Assert.Equal("p1", target.party.value);
            Assert.Equal("", target.party.caption);
            target.CopyValues(source);
            Assert.Equal("Party", target.party.caption);

            // Nulling two items checks that SetDefaultAndCleanData recreates missing items; the
            // recreated location is named after its control type.
            var filter = new AbIReportFilter { location = null, vtype = null };
            filter.SetDefaultAndCleanData();
            Assert.Equal("Text_Location", filter.location.name);
            Assert.Same(filter.vtype, filter.GetFilterItem(AbReportControlType.Combo_VType));

            filter.period_from.applicable = filter.period_to.applicable = true;
            // A period_to already set must survive SetDefaultPeriod unchanged.
            filter.period_to.value = "2024-02-29 23:59:59";
            var before = DateTime.Now;
            filter.SetDefaultPeriod();
            var after = DateTime.Now;
            // period_from becomes the first of the current month; both the before and after months
            // are accepted in case the month changes during the call.
            Assert.Contains(filter.period_from.value, new[] { Text(new DateTime(before.Year, before.Month, 1)), Text(new DateTime(after.Year, after.Month, 1)) });
            Assert.Equal("2024-02-29 23:59:59", filter.period_to.value);
            filter.period_to.value = "";
            filter.SetDefaultPeriod();
            // An empty period_to is filled with the current time; the lower bound allows one
            // second because the text format drops fractions.
            var to = DateTime.ParseExact(filter.period_to.value, Fmt, CultureInfo.InvariantCulture);
            Assert.InRange(to, before.AddSeconds(-1), DateTime.Now);
        }

        [Fact]
        public void J23_DashboardDateWindowsAndCriterion()
        {
            var filter = new AbIDashboardFilter();
            // The whole period lies in the past, so each window is anchored at the period end
            // rather than today.
            filter.SetDefault(new ABPeriod { FromDate = new DateTime(2020, 4, 1), ToDate = new DateTime(2021, 3, 31) });
            const string end = "2021-03-31 23:59:59";   // the period is over: every window ends with it
            // Month start is 2021-03-01, six months earlier is 2020-09-01, and 30 days before
            // 2021-03-31 23:59:59 is 2021-03-01 23:59:59, keeping the time of day.
            Assert.Equal(new[] { "2020-04-01 00:00:00", end, "2020-09-01 00:00:00", end, "2021-03-01 23:59:59", end, "2021-03-01 00:00:00", end },
                new[] { filter.YTDStartDate, filter.YTDEndDate, filter.Last6MonthFromDate, filter.Last6MonthToDate,
                    filter.Last30DaysStart, filter.Last30DaysEnd, filter.MonthStartDate, filter.MonthEndDate });

            // Values are split on commas, existing single quotes are stripped, and each is
            // re-quoted inside an "in" clause with surrounding spaces.
            Assert.Equal(" and party_id in ('a1','b2','o') ", filter.GetCrit("a1,b2,'o'", "party_id"));
            // A blank list yields an empty criterion, so callers can append it unconditionally.
            Assert.Equal("", filter.GetCrit(" ", "party_id"));
        }

        [Fact]
        public void J23_DashboardWindows_ExplicitPeriodOrToday()
        {
            // The financial period is given as date-only text, and explicit from/to periods are
            // set, which should take priority over any computed window.
            var given = new AbIDashboardFilter { FinPeriod_StartDate = "2023-04-01", FinPeriod_EndDate = "2024-03-31",
                from_period = "2024-01-05 00:00:00", to_period = "2024-01-20 23:59:59" };
            given.SetDefault(new ABPeriod { FromDate = new DateTime(2020, 4, 1), ToDate = new DateTime(2021, 3, 31) });
            // Only a time part is added: 00:00:00 to the start and 23:59:59 to the end.
            Assert.Equal("2023-04-01 00:00:00", given.FinPeriod_StartDate);   // a period already set is kept
            Assert.Equal("2024-03-31 23:59:59", given.FinPeriod_EndDate);
            // With from_period and to_period set, all four windows collapse to that same range.
            foreach (var pair in new[] { new[] { given.Last6MonthFromDate, given.Last6MonthToDate }, new[] { given.Last30DaysStart, given.Last30DaysEnd },
                new[] { given.MonthStartDate, given.MonthEndDate }, new[] { given.YTDStartDate, given.YTDEndDate } })
                Assert.Equal(new[] { "2024-01-05 00:00:00", "2024-01-20 23:59:59" }, pair);

            var now = DateTime.Now;
            var today = new AbIDashboardFilter();
            // A period spanning today makes the windows relative to the current date.
            today.SetDefault(new ABPeriod { FromDate = now.AddYears(-1), ToDate = now.AddYears(1) });
            var month1 = new DateTime(now.Year, now.Month, 1);
            Assert.Equal(Text(month1), today.MonthStartDate);
            // Month end is the last second of the current month, one second before the next month
            // starts.
            Assert.Equal(Text(month1.AddMonths(1).AddSeconds(-1)), today.MonthEndDate);
            Assert.Equal(Text(month1.AddMonths(-6)), today.Last6MonthFromDate);
            // YTD starts at the period's FromDate with the time dropped.
            Assert.Equal(Text(now.AddYears(-1).Date), today.YTDStartDate);
            var start30 = DateTime.ParseExact(today.Last30DaysStart, Fmt, CultureInfo.InvariantCulture);
            // The 30-day start is taken between the two clock readings; the extra second again
            // covers truncation to whole seconds.
            Assert.InRange(start30, now.AddDays(-30).AddSeconds(-1), DateTime.Now.AddDays(-30));
        }

        [Fact]
        public void J27_ModelsFromADatabaseRowAndCopiesBetweenShapes()
        {
            var vid = Guid.NewGuid();
            // parent_refdate, parent_bom_detail_id are left DBNull to test the row defaults.
            var link = new AbLinkageRow(Row("parent_vid parent_vno parent_vdate parent_refno parent_refdate parent_detail_id parent_bom_detail_id parent_vtype",
                "parent_vid", vid, "parent_vno", "SI/0042", "parent_vdate", new DateTime(2024, 5, 6, 7, 8, 9), "parent_refno", "PO-7",
                "parent_detail_id", "d1", "parent_vtype", 12));
            Assert.Equal(vid.ToString(), link.vid);
            // The Guid becomes its string form, a null date becomes 1900-01-01 00:00:00 and a null
            // id becomes an empty string.
            Assert.Equal(new object[] { "SI/0042", "2024-05-06 07:08:09", "1900-01-01 00:00:00", "", 12 },   // no ref date, no bom id
                new object[] { link.vno, link.date, link.ref_date, link.bom_detail_id, link.vtype });
            var copy = new AbLinkageRow(); copy.CopyFrom(link);
            Assert.Equal(new[] { link.vid, link.vno, link.date, link.ref_no, link.detail_id }, new[] { copy.vid, copy.vno, copy.date, copy.ref_no, copy.detail_id });

            var display = new AbIItemInfoInDisplay();
            // pack_unit_applicable 2 selects the stock/pack/gross-pack unit option; decimals from
            // the row are read as doubles.
            display.SetInfo(Row(ItemColumns, "item_name", "Shirt", "group_id", "g1", "group_name", "Apparel", "pack_unit_applicable", 2,
                "sub_item_applicable", true, "stock_vs_pack", 12m, "rate_per", 1000m), AbSalesPurchase.Sales);
            var info = new AbIItemInfo();
            info.CopyFrom(display);
            Assert.Equal(new object[] { "Shirt", "g1", ABUnitOption.Stock_Pack_GPackUnit, true, true, 12.0, 1000.0 },
                new object[] { info.item_name, info.group_id, info.unit_option, info.pack_unit_applicable, info.sub_item_applicable, info.stock_vs_pack, info.rate_per });
            Assert.Equal("Apparel", display.item_group.GetName());
            // A blank name falls back to the id.
            Assert.Equal("g1", new AbIIDValue("g1", " ").GetName());
        }

        [Fact]
        public void J27_RowDefaultsAndCopyRules()
        {
            var display = new AbIItemInfoInDisplay();
            // rate_per holds 10 but the expected rate is 1, in line with the null
            // rate_per_purchase read in a purchase context; a string "1" reads as true.
            display.SetInfo(Row(ItemColumns, "rate_per", 10, "rate_per_purchase", DBNull.Value, "pack_unit_applicable", 0, "batch_wise_rate", "1"), AbSalesPurchase.Purchase);
            // The null conversion factors and the missing rate all come back as 1, never 0.
            Assert.Equal(new[] { 1.0, 1.0, 1.0 }, new[] { display.stock_vs_pack, display.pack_vs_gpack, display.rate_per });  // zero means one
            Assert.True(!display.pack_unit_applicable && display.batch_wise_rate && display.item_name == "");
            display.SetInfo(Row(ItemColumns, "cess_calculation", 1, "cess_rate", 12.5m, "cess_on", 1), AbSalesPurchase.Sales);
            // Integer 1 maps to OnQty for the calculation and to Unregister for the basis.
            Assert.Equal(new object[] { AbCessCalculation.OnQty, 12.5, AbStateCessOn.Unregister },   // the item's cess rate and basis are loaded
                new object[] { display.cess_calculation, display.cess_rate, display.cess_on });

            var from = new AbIItemInfo { item_name = "Bolt", group_id = "g9", unit_option = ABUnitOption.Stock_PackUnit, rate_per = 0,
                minimum_level = 5, tax_code_id_below_threshold = "t5", threshold_price = 1000 };
            var shown = new AbIItemInfoInDisplay();
            // Stock_PackUnit turns pack_unit_applicable on, rate_per 0 becomes 1, and
            // minimum_level and the threshold tax code land in differently named fields.
            shown.CopyFrom(from);
            Assert.Equal(new object[] { "Bolt", "g9", true, 1.0, 5.0, "t5", 1000.0 },
                new object[] { shown.item_name, shown.item_group.id, shown.pack_unit_applicable, shown.rate_per, shown.minLevel, shown.threshold_taxcode_id, shown.threshold_price });
            shown.pack_unit_decimal_digit = 3;
            var twin = new AbIItemInfoInDisplay();
            twin.CopyFrom(shown);
            // The group is copied into a new object, so changing one copy's group leaves the other
            // alone.
            Assert.True(twin.item_group.id == "g9" && !ReferenceEquals(shown.item_group, twin.item_group));
            Assert.Equal(3, twin.pack_unit_decimal_digit);

            var ledger = new AbILedgerInfo { nature_type = AbLedgerNature.CashBank, code = "CB01", cash_bank_type = AbCashBankType.Bank, balance = 42, budget = 7, tds_rate = 2, check_budget = true };
            ledger.attribute_applicable[2] = true;
            var ledgerCopy = new AbILedgerInfo();
            ledgerCopy.CopyFrom(ledger);
            Assert.Equal(new object[] { AbLedgerNature.CashBank, "CB01", AbCashBankType.Bank, 42.0, 7.0 },
                new object[] { ledgerCopy.nature_type, ledgerCopy.code, ledgerCopy.cash_bank_type, ledgerCopy.balance, ledgerCopy.budget });
            // The attribute flags have five entries and only index 2 is set; the copy gets its own
            // array with the same contents.
            Assert.Equal(new[] { false, false, true, false, false }, ledgerCopy.attribute_applicable);
            Assert.True(ledgerCopy.tds_rate == 2 && ledgerCopy.check_budget);
            Assert.NotSame(ledger.attribute_applicable, ledgerCopy.attribute_applicable);
        }
    }
}
