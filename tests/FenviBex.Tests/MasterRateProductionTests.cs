/*
 * Checks the validation rules of master records (items, locations, parties, ledgers, tax codes),
 * rate and currency lists, promotions, payment stages and production vouchers. Factory helpers
 * build a record that passes. Each test then changes one field and expects a specific return code
 * and message. Where a test keeps changing the same record without rebuilding it, the expected
 * message shows which check runs first. Most checks go through Bad and Ok, which call IsValid with
 * Mst_ItemMaster and true. Only a few calls pass the record's own menu, and some voucher-detail
 * checks read back the fields that GetVoucherDetail fills.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace FenviBex.Tests
{
    public class MasterRateProductionTests
    {
        /// <summary>
        /// Shared date in "yyyy-MM-dd HH:mm:ss" form that every dated record treats as a valid
        /// date.
        /// </summary>
        private const string Day = "2024-04-01 00:00:00";
        /// <summary>
        /// Returns a new random GUID string on each call, so id fields are never blank and never
        /// the empty GUID.
        /// </summary>
        private static string G() => Guid.NewGuid().ToString();

        /// <summary>
        /// Compares both the code and the message, so a record that fails for a different reason
        /// with the same code still fails the test.
        /// </summary>
        private static void Is(APIReturnCode code, string message, ABServiceRetObject ret)
        {
            Assert.Equal(code, ret.ReturnCode); Assert.Equal(message, ret.ReturnMessage);
        }
        /// <summary>
        /// Bad and Ok pass Mst_ItemMaster for every record type, and the tests expect each record's
        /// own rules to apply anyway; Ok also demands an empty message.
        /// </summary>
        private static void Bad(string message, IABAPIClasses doc) => Is(APIReturnCode.InvalidData, message, doc.IsValid(AbMenuMaster.Mst_ItemMaster, true));
        private static void Ok(IABAPIClasses doc) => Is(APIReturnCode.Ok, "", doc.IsValid(AbMenuMaster.Mst_ItemMaster, true));

        /// <summary>
        /// Builds a finished product that passes. The 7-character code sits exactly at the limit
        /// tested in ItemMaster_LengthLimits, and cleaning copies the name into both descriptions.
        /// </summary>
        private static AbIItemMaster Item()
        {
            var item = new AbIItemMaster { name = "Cashew W320", item_group_id = G(), stock_unit_id = G(), type = (int)AbItemType.FinishProduct };
            item.code_config.code = "ITM0001";
            item.SetDefaultValuesAndCleanData();
            return item;
        }

        /// <summary>
        /// The state is a GUID because a plain state name is refused for a location, while a party
        /// accepts "Kerala"; no code is set, so the 4-character code rule is not triggered.
        /// </summary>
        private static AbILocationInformation Location() => new AbILocationInformation { name = "Kollam Factory",
            address = new ABAddressInfo { state = G(), country = "India" }, party = new AbIIDValue(G(), "Acme") };

        /// <summary>
        /// The name is padded with spaces so that J06 can show cleaning trims it to "Acme Traders".
        /// </summary>
        private static AbIPartyMaster Party() => new AbIPartyMaster { name = "  Acme Traders ", print_name = "Acme", under_ledger_id = G(),
            pan = "AAAPA1234A", billing_address = new ABAddressInfo { country = "India", state = "Kerala" } };

        /// <summary>
        /// Both IGST ledgers carry GUID ids, since an empty or non-GUID id is reported as blank.
        /// </summary>
        private static AbITaxCode Tax() => new AbITaxCode { name = "GST 18%", rate = 18, code_config = new ABMasterCodeConfig { code = "GST18" },
            input_igst_ledger = new AbIIDValue(G(), "IGST In"), output_igst_ledger = new AbIIDValue(G(), "IGST Out") };

        private static AbRateMaster Rate() => new AbRateMaster { description = "Summer list", price_category_id = G(), effective_from = Day,
            rate_detail = new List<AbRateMasterDetail> { new AbRateMasterDetail { item_id = G(), rate = 120.5 } } };

        private static AbIPromotionMaster Promo() => new AbIPromotionMaster { name = "Diwali", from_date = "2024-10-20 00:00:00",
            to_date = "2024-10-31 00:00:00", from_time = "2024-10-20 09:00:00", to_time = "2024-10-31 21:00:00", discount_rate = 10 };

        /// <summary>
        /// Amount is qty times rate, for example 5 kg at 100 gives 500, which the BOM approval
        /// total relies on.
        /// </summary>
        private static AbItemDetail Line(string item_id, double qty, double rate) =>
            new AbItemDetail { item = new AbIIDValue(item_id, "RCN"), unit = new AbIIDValue(G(), "Kg"), qty = qty, rate = rate, amount = qty * rate };

        /// <summary>
        /// Finished quantity 10 is the figure that serial rows and serial ranges must add up to in
        /// BomProduction_RowsAndSerialQtyRules.
        /// </summary>
        private static ABIBomProduction Bom() => new ABIBomProduction { vdate = Day, finish_produced_qty = 10, remark = "Night shift",
            finish_item = new AbIIDValue(G(), "W320"), item_detail = new List<AbItemDetail> { Line(G(), 5, 100) } };

        [Fact]
        public void J06_GeneralMasters()
        {
            var item = Item();
            Assert.Equal("Cashew W320", item.sales_description);
            Assert.Equal("Cashew W320", item.purchase_description);
            Ok(item);
            // For an item, vid and item_id both take the item id and vno takes the item name, not
            // its code.
            var info = item.GetVoucherDetail(AbMenuMaster.Mst_ItemMaster);
            Assert.Equal(new[] { item.id, item.id, "Cashew W320", "ITM0001", item.item_group_id }, new[] { info.vid, info.item_id, info.vno, info.code, info.item_group_id });
            Ok(Location());
            Ok(new AbILedgerInformation { id = G(), name = "Sales", under_ledger_group_id = G() });
            var party = Party();
            // Unlike Item, Party does not clean inside its factory, so cleaning happens here
            // before the trim is asserted.
            party.SetDefaultValuesAndCleanData();
            Assert.Equal("Acme Traders", party.name);
            Ok(party);
            Ok(Tax());
        }

        [Fact]
        public void ItemMaster_AssetUnitAndBundleBranches()
        {
            var asset = new AbIItemMaster { name = "Boiler", item_group_id = G(), type = (int)AbItemType.Asset };
            // An asset only needs a depreciation GL beyond its name and group; it has no stock
            // unit or descriptions and still passes once the GL is set.
            Bad("Depreciation GL can not be left blank.", asset);
            asset.depreciation_gl_id = G();
            Ok(asset);   // assets skip the description and unit checks
            var item = Item(); item.predefined = true;
            // The predefined check is expected to win over every other field check.
            Bad("Predefined master cannot edit", item);
            item = Item(); item.item_group_id = "";
            Bad("Item Group can not be left blank.", item);
            // The empty-GUID string is refused the same way as a blank unit id.
            item = Item(); item.stock_unit_id = Guid.Empty.ToString();
            Bad("Stock unit can not be left blank.", item);
            // This item is not rebuilt between steps, so each fix exposes the next rule: pack unit
            // for Stock_PackUnit, grand pack unit for Stock_Pack_GPackUnit, then bundle rows for
            // Bundle mode.
            item = Item(); item.unit_option = ABUnitOption.Stock_PackUnit;
            Bad("Pack unit can not be left blank.", item);
            item.unit_option = ABUnitOption.Stock_Pack_GPackUnit; item.pack_unit_id = G();
            Bad("Grand Pack unit can not be left blank.", item);
            item.grand_pack_unit_id = G(); item.item_mode = (int)AbItemMode.Bundle;
            Bad("Atleast one row of bundle required", item);
            item.bundles = new List<ABBundle> { new ABBundle { item_id = G(), qty = 1 } };
            Ok(item);
        }

        [Fact]
        public void ItemMaster_LengthLimits()
        {
            // The 300-character limit includes 300 itself: 300 passes and 301 fails.
            var item = Item(); item.name = new string('n', 300); Ok(item);
            item.name = new string('n', 301); Bad("Name length cannot be greater than 300 character", item);
            // A name of only whitespace counts as blank.
            item = Item(); item.name = " "; Bad("Name cannot be left blank", item);
            // Eight characters is one over the 7-character item code limit.
            item = Item(); item.code_config.code = "ITM00001"; Bad("Code length cannot be greater than 7 character", item);
            item = Item(); item.code_config.code_prefix = new string('P', 11); Bad("Code Prefix length cannot be greater than 10 character", item);
            item = Item(); item.sales_description = new string('s', 601); Bad("Sales Description length cannot be greater than 600 character", item);
            item = Item(); item.purchase_description = new string('p', 601); Bad("Purchase Description length cannot be greater than 600 character", item);
        }

        [Fact]
        public void LocationAndParty_CodeAndAddressRules()
        {
            // A location code must be exactly 4 characters, so "KL1" fails and "KL01" passes.
            var loc = Location(); loc.code_config.code = "KL1"; Bad("Code length should be 4 character", loc);
            loc.code_config.code = "KL01"; Ok(loc);
            loc.name = new string('L', 51); Bad("Name length cannot be greater than 50 character", loc);
            // A state name that is not a GUID is reported as blank for a location.
            loc = Location(); loc.address.state = "Kerala"; Bad("State cannot be left blank", loc);   // location needs a state id
            loc = Location(); loc.address.country = ""; Bad("Country cannot be left blank", loc);
            loc = Location(); loc.party.id = ""; Bad("Party cannot be left blank", loc);

            // A party code must be exactly 6 characters; 5 fails.
            var party = Party(); party.code_config.code = "ACM01"; Bad("Code length should be 6 character only", party);
            // The "Select Country" placeholder is expected to be treated as blank once the party
            // has been cleaned.
            party = Party(); party.billing_address.country = "Select Country"; party.SetDefaultValuesAndCleanData();
            Bad("Country cannot be left blank", party);
            party = Party(); party.billing_address.state = ""; Bad("State cannot be left blank", party);
            party = Party(); party.print_name = ""; Bad("Print Name cannot be left blank", party);
            // A sub-party needs an under party, which Party() leaves unset.
            party = Party(); party.is_subparty = true; Bad("Under party cannot be left blank", party);
            party = Party(); party.pan = new string('P', 21); Bad("PAN length cannot be greater than 20 character", party);
        }

        [Fact]
        public void LedgerAndTaxCode_SubledgerAndIgstRules()
        {
            // A subledger needs an under ledger, and that ledger may not be the ledger itself;
            // both are checked before the group is cleared.
            var ledger = new AbILedgerInformation { id = G(), name = "Bank", under_ledger_group_id = G(), is_subledger = true };
            Bad("Under Ledger can not be left blank.", ledger);
            ledger.under_ledger_id = ledger.id; Bad("Under Ledger and ledger can not be same.", ledger);
            ledger.under_ledger_id = G(); Ok(ledger);
            ledger.under_ledger_group_id = null; Bad("Under Ledger Group can not be left blank", ledger);

            var tax = Tax(); tax.predefined = true; Bad("Predefined master cannot edit", tax);
            tax = Tax(); tax.code_config.code = ""; Bad("Code cannot be left blank", tax);
            tax = Tax(); tax.code_config.code = new string('C', 21); Bad("Code length cannot be greater than 20 character", tax);
            tax = Tax(); tax.input_igst_ledger.id = ""; Bad("Input State IGST ledger cannot be left blank", tax);
            // A value that is not a GUID is reported as blank, just like an empty id.
            tax = Tax(); tax.output_igst_ledger.id = "not-a-guid"; Bad("Output State IGST ledger cannot be left blank", tax);
        }

        [Fact]
        public void J07_RateChargesPromotionAndPaymentSchedules()
        {
            var rate = Rate();
            // Cleaning is expected to give the rate list a master_id that parses as a non-empty
            // GUID.
            rate.SetDefaultValuesAndCleanData();
            Assert.NotEqual(Guid.Empty, Guid.Parse(rate.master_id));
            Is(APIReturnCode.Ok, "", rate.IsValid(AbMenuMaster.Mst_PriceList_Sales, true));
            Ok(new AbCurrencyConversionRate { description = "USD", effective_from = Day,
                rate_detail = new List<AbCurrencyConversionRateDetail> { new AbCurrencyConversionRateDetail { currency_code = "USD", rate = 83.25 } } });
            Ok(Promo());
            // 15.5 + 69.7 + 7.4 + 7.4 adds up in double to slightly over 100, so the total check
            // must allow that much rounding error.
            var stage = new AbIPaymentStage { name = "Standard", advance_per = 15.5, progressive_per = 69.7, retention1_per = 7.4, retention2_per = 7.4 };
            Is(APIReturnCode.Ok, "", stage.IsValid(AbMenuMaster.Mst_PaymentStage, true));   // 100.00000000000001 in double
            // Changing the last share to 2.4 brings the total to 95, which is refused.
            stage.retention2_per = 2.4; Is(APIReturnCode.InvalidData, "All percentage total should be 100 only", stage.IsValid(AbMenuMaster.Mst_PaymentStage, true));
            // Milestone rows with the same four percentages are expected to pass the same 100
            // total.
            var milestones = new AbIProgressMilestonePayment { name = "Tower A", detail = new List<AbIProgressMilestonePaymentDetail>() };
            foreach (var per in new[] { 15.5, 69.7, 7.4, 7.4 })
                milestones.detail.Add(new AbIProgressMilestonePaymentDetail { mile_stone = new AbIIDValue(G(), ""), percentage = per });
            Is(APIReturnCode.Ok, "", milestones.IsValid(AbMenuMaster.Mst_ProgressMilestonePayment, true));
        }

        [Fact]
        public void RateAndCurrency_HeaderAndDetailRules()
        {
            var rate = Rate(); rate.description = ""; Bad("Description cannot be left blank", rate);
            // A category name that is not a GUID is reported as blank.
            rate = Rate(); rate.price_category_id = "Retail"; Bad("Price Category can not be left blank", rate);
            rate = Rate(); rate.effective_from = ""; Bad("Effective from can not be left blank", rate);
            // A date that cannot be parsed gets the same message as an empty one.
            rate.effective_from = "next monday"; Bad("Effective from can not be left blank", rate);
            rate.effective_from = "2024-04-01"; Ok(rate);   // a date without time is read too
            // Clearing every row is reported as nothing to save rather than as a missing item.
            rate.rate_detail.Clear(); Bad("No data to save.", rate);
            rate = Rate(); rate.rate_detail.Add(new AbRateMasterDetail { item_id = "", rate = 90 });
            Bad("Item cannot be left blank", rate);   // a row's failure reaches the parent

            // An empty row list and rows whose rates are all zero both give "No data to save.".
            var cur = new AbCurrencyConversionRate { description = "USD", effective_from = Day, rate_detail = new List<AbCurrencyConversionRateDetail>() };
            Bad("No data to save.", cur);
            cur.rate_detail.Add(new AbCurrencyConversionRateDetail { currency_code = "USD", rate = 0 });
            Bad("No data to save.", cur);   // rows whose rates are all zero save nothing
            // The rows still hold only zero rates, yet the date message wins, so the date is
            // checked before the rows.
            cur.effective_from = null; Bad("Effective from can not be left blank", cur);
        }

        [Fact]
        public void Promotion_DateOrderAndFreeItemMapping()
        {
            var p = Promo(); p.from_date = ""; Bad("From Date cannot be left blank", p);
            p = Promo(); p.to_time = " "; Bad("To Time cannot be left blank", p);
            // A To Date one day before the From Date is refused, while an equal date is accepted
            // on the next line.
            p = Promo(); p.to_date = "2024-10-19 00:00:00"; Bad("To Date cannot be less than From Date", p);
            p.to_date = p.from_date; Ok(p);
            // This promo type requires a free item mapping; the failure comes back as Error, not
            // InvalidData, so Is is called directly.
            p.promo_type = AbPromotionType.OnXItemYItemFree;
            Is(APIReturnCode.Error, "Free Item Mapping is missing", p.IsValid(AbMenuMaster.Mst_Promotions, true));
            var map = new AbIPromotionFreeItemMapping { XQty = 0, YQty = 1 };
            // The ids are set on the XItem and YItem objects the new mapping already holds.
            map.XItem.id = G(); map.YItem.id = G();
            p.free_item_mapping.Add(map);
            // An X quantity of zero is refused with Error; setting it to 2 lets the promotion
            // pass.
            Is(APIReturnCode.Error, "X-Qty cannot be zero or negative", p.IsValid(AbMenuMaster.Mst_Promotions, true));
            map.XQty = 2; Ok(p);
        }

        [Fact]
        public void PaymentStage_PercentagesMustTotal100()
        {
            // 33.3 + 33.3 + 33.4 makes 100 with the second retention left at its default, so the
            // stage passes.
            var stage = new AbIPaymentStage { name = "Milestone", advance_per = 33.3, progressive_per = 33.3, retention1_per = 33.4 };
            Ok(stage);
            // Five characters exceeds the 4-character code limit for payment stages.
            stage.code_config.code = "PS001"; Bad("Code length cannot be greater than 4 character", stage);
            // The long code is still set, yet the name message wins, so the name is checked before
            // the code length.
            stage.name = ""; Bad("Invalid Input : Name cannot be left blank", stage);
        }

        [Fact]
        public void J08_ProductionStages()
        {
            var cut = new ABICashewProductionCutting { id = G(), vdate = Day, item_id = G(), issue_qty = 100, whole = 60 };
            cut.location.id = G(); cut.voucher_number.vno = "CUT/001";
            Is(APIReturnCode.Ok, "", cut.IsValid(AbMenuMaster.Et_CashewProductionCutting, true));
            var info = cut.GetVoucherDetail(AbMenuMaster.Et_CashewProductionCutting);
            // A cutting voucher's detail takes its vid from the id, its location_id from the
            // location, its vno from the voucher number and its vdate from the date.
            Assert.Equal(new[] { cut.id, cut.location.id, "CUT/001", Day }, new[] { info.vid, info.location_id, info.vno, info.vdate });
            Ok(new ABICashewProductionPlanning { vdate = Day, planned_qty = 500 });
            Ok(new ABICashewProductionBoiling { vdate = Day, lot_qty = 200 });

            var bom = Bom();
            string rcn = G(), husk = G();
            // The RCN item appears twice. The approval's item_id lists each distinct id once, in
            // first-seen order, while amount sums every row: 500 + 40 + 100 = 640.
            bom.item_detail = new List<AbItemDetail> { Line(rcn, 5, 100), Line(husk, 2, 20), Line(rcn, 1, 100) };
            Is(APIReturnCode.Ok, "", bom.IsValid(AbMenuMaster.Et_Production_Assembling, true));
            var approval = bom.GetVoucherDetail(AbMenuMaster.Et_Production_Assembling);
            Assert.Equal(rcn + "," + husk, approval.item_id);
            Assert.Equal(640, approval.amount);
            Assert.Equal("Remark: Night shift, ", approval.voucher_detail);
            Assert.Equal(AbMenuMaster.Et_Production_Assembling, approval.vtype);
        }

        [Fact]
        public void Production_BlankOrUnreadableDate()
        {
            // A missing date, the 1900-01-01 default and an unparsable "31-31-2024" all get the
            // same blank-date message.
            Bad("Date can not be left blank", new ABICashewProductionCutting());
            Bad("Date can not be left blank", new ABICashewProductionPlanning { vdate = "1900-01-01 00:00:00" });
            Bad("Date can not be left blank", new ABICashewProductionBoiling { vdate = "31-31-2024" });
            var bom = Bom(); bom.vdate = " "; Bad("Date can not be left blank", bom);
        }

        [Fact]
        public void BomProduction_RowsAndSerialQtyRules()
        {
            var bom = Bom(); bom.finish_item.id = ""; Bad("Finish Item cannot be left blank", bom);
            bom = Bom(); bom.item_detail.Clear(); Bad("No data to save.", bom);
            bom = Bom(); bom.item_detail.Add(Line(G(), 0, 100)); Bad("Qty Cannot be Zero", bom);   // a row's failure reaches the parent
            bom = Bom();
            // Serial rows of 4 and 5 add up to 9 against a produced quantity of 10, so they fail;
            // raising the 5 to 6 makes 10 and passes.
            bom.finish_multi_details.Add(new AbIMultiDetailRow { qty = 4 });
            bom.finish_multi_details.Add(new AbIMultiDetailRow { qty = 5 });
            Bad("Finish Produced Qty not equal to Total Serial Qty", bom);
            bom.finish_multi_details[1].qty = 6; Ok(bom);
            bom = Bom();
            bom.finish_multi_details_range.detail.Add(new AbIMultiDetailRangeRow { from = "0001", to = "0010" });
            Ok(bom);   // serials 0001..0010 count 10
            // The range still counts 10 serials, so lowering the produced quantity to 9 breaks the
            // match.
            bom.finish_produced_qty = 9; Bad("Finish Produced Qty not equal to Total Serial Qty", bom);
        }
    }
}
