/*
 * Holds the data-contract rows that make up a voucher: an item line with quantities, rates, tax
 * splits and extra charges; a GST adjustment summary; a ledger line; and a small holder of party
 * and balance details. The item and ledger rows follow one pattern. The constructor pre-creates
 * nested objects. SetDefaultValuesAndCleanData repairs incoming data by replacing nulls,
 * generating a missing id and padding attribute_list to five entries. IsValid then returns the
 * first rule that fails as an ABServiceRetObject. IsValid reads nested members such as item.id,
 * unit.id and ledger.id without null checks, so incoming rows need the cleaning pass first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace FenviBex
{
    /// <summary>
    /// One item line of a voucher. Besides holding the data, it derives a per-unit effective rate
    /// from the amount, the charges, the discount, the overhead and the tax, and it validates
    /// itself and any child item lines stored as JSON.
    /// </summary>
    [DataContract]
    public class AbItemDetail : IABAPIClasses
    {
        /// <summary>
        /// SetDefaultValuesAndCleanData replaces this with a new Guid string whenever
        /// ABConvert.ToGuid reads it as Guid.Empty.
        /// </summary>
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue item;

        [DataMember(IsRequired = false)]
        public AbIIDValue sub_item;

        [DataMember(IsRequired = false)]
        public ABPOSSalesReturn sales_return;

        [DataMember(IsRequired = false)]
        public AbProductionExtraDetail production_detail;

        [DataMember(IsRequired = false)]
        public AbReceiptIssue ri_tag;

        [DataMember(IsRequired = false)]
        public string print_description;

        [DataMember(IsRequired = false)]
        public string einvoice_description;

        [DataMember(IsRequired = false)]
        public AbInstallationRequired installation_required;

        [DataMember(IsRequired = false)]
        public AbIIDValue warehouse;

        [DataMember]
        public AbIIDValue unit;

        [DataMember(IsRequired = false)]
        public double gross;

        [DataMember(IsRequired = false)]
        public bool manual_taxable;

        /// <summary>
        /// Stored and serialized only; no method here reads it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double bundle_qty;

        [DataMember(IsRequired = false)]
        public double tare;


        [DataMember]
        public double qty;

        [DataMember(IsRequired = false)]
        public double free_qty;

        /// <summary>
        /// SetDefaultValuesAndCleanData copies amount into this when it is exactly 0.0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double gross_value;

        /// <summary>
        /// Defaults to 100 when it is 0.0, so after cleaning a stored zero cannot be told apart
        /// from an unset value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double claimed_per;


        [DataMember(IsRequired = false)]
        public double less_adv_claimed_per;
        [DataMember(IsRequired = false)]
        public double less_adv_claimed_amt;

        [DataMember(IsRequired = false)]
        public double less_ret1_claimed_per;
        [DataMember(IsRequired = false)]
        public double less_ret1_claimed_amt;

        [DataMember(IsRequired = false)]
        public double less_ret2_claimed_per;
        [DataMember(IsRequired = false)]
        public double less_ret2_claimed_amt;

        [DataMember(IsRequired = false)]
        public double less_ret3_claimed_per;
        [DataMember(IsRequired = false)]
        public double less_ret3_claimed_amt;

        [DataMember]
        public AbIIDValue pack_unit;

        /// <summary>
        /// Overwritten with qty during cleaning when item_info.unit_option is
        /// Both_Direct_And_Pack_Ratio_Based.
        /// </summary>
        [DataMember]
        public double pack_qty;

        [DataMember(IsRequired = false)]
        public AbIIDValue grand_pack_unit;

        [DataMember(IsRequired = false)]
        public double grand_pack_qty;

        [DataMember(IsRequired = false)]
        public AbIIDValue rate_per_unit;
        [DataMember(IsRequired = false)]
        public double rate_per;

        /// <summary>
        /// IsValid accepts a zero amount only when this rate is also zero.
        /// </summary>
        [DataMember]
        public double rate;

        [DataMember]
        public double amount;

        [DataMember]
        public AbIIDValue tax;

        [DataMember]
        public double taxable;

        /// <summary>
        /// SetEffectiveRate may subtract this, add it, or both, depending on the tax style and GST
        /// status it is given.
        /// </summary>
        [DataMember]
        public double tax_amount;

        [DataMember]
        public double tax_rate;

        /// <summary>
        /// When this is 0, cleaning takes the mrp from batch_detail instead.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double mrp;


        [DataMember(IsRequired = false)]
        public double cess_rate;
        [DataMember(IsRequired = false)]
        public double cess_amount;

        [DataMember(IsRequired = false)]
        public double state_cess_rate;
        [DataMember(IsRequired = false)]
        public double state_cess_amount;

        [DataMember(IsRequired = false)]
        public double other_cess_rate;
        [DataMember(IsRequired = false)]
        public double other_cess_amount;

        [DataMember(IsRequired = false)]
        public AbIIDValue igst_ledger;

        [DataMember(IsRequired = false)]
        public double igst_tax_amount;

        [DataMember(IsRequired = false)]
        public double igst_tax_rate;

        [DataMember(IsRequired = false)]
        public AbIIDValue cgst_ledger;

        [DataMember(IsRequired = false)]
        public double cgst_tax_amount;

        [DataMember(IsRequired = false)]
        public double cgst_tax_rate;

        [DataMember(IsRequired = false)]
        public AbIIDValue sgst_ledger;

        [DataMember(IsRequired = false)]
        public double sgst_tax_amount;

        [DataMember(IsRequired = false)]
        public double sgst_tax_rate;

        [DataMember(IsRequired = false)]
        public AbIIDValue rev_igst_ledger;

        [DataMember(IsRequired = false)]
        public double rev_igst_tax_amount;

        [DataMember(IsRequired = false)]
        public AbIIDValue rev_cgst_ledger;

        [DataMember(IsRequired = false)]
        public double rev_cgst_tax_amount;

        [DataMember(IsRequired = false)]
        public AbIIDValue rev_sgst_ledger;
        
        [DataMember(IsRequired = false)]
        public double rev_sgst_tax_amount;


        /// <summary>
        /// Stored and serialized only; SetEffectiveRate does not read it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double promo_discount_qty;

        /// <summary>
        /// SetEffectiveRate subtracts the absolute value, so the discount lowers the amount whether
        /// it is stored as positive or negative.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double promo_discount_value;

        /// <summary>
        /// The three misc rate/value pairs are addressed by sequence 1 to 3 in GetMiscRate and
        /// GetMiscValue. SetEffectiveRate also matches them by position against the item-wise
        /// billing setup list.
        /// </summary>
        [DataMember]
        public double misc1_rate;
        [DataMember]
        public double misc1_value;

        [DataMember]
        public double misc2_rate;
        [DataMember]
        public double misc2_value;

        [DataMember]
        public double misc3_rate;
        [DataMember]
        public double misc3_value;

        /// <summary>
        /// The document-level charges line up by position with the document-wise billing setup list
        /// in SetEffectiveRate and by sequence in GetDocMiscValue.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double document_misc1_value;

        [DataMember(IsRequired = false)]
        public double document_misc2_value;

        [DataMember(IsRequired = false)]
        public double document_misc3_value;

        /// <summary>
        /// SetEffectiveRate adds this after the base-currency conversion, so conv_rate is never
        /// applied to it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double document_overhead_value;

        /// <summary>
        /// Written by SetEffectiveRate as the adjusted total divided by qty plus free_qty.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double effective_rate;

        [DataMember(IsRequired = false)]
        public double advance_amount;

        [DataMember(IsRequired = false)]
        public string service_date;

        [DataMember(IsRequired = false)]
        public string delivery_date;

        [DataMember(IsRequired = false)]
        public string service_location;

        [DataMember]
        public AbIIDValue posting_gl;

        [DataMember(IsRequired = false)]
        public AbIIDValue salesman;

        [DataMember(IsRequired = false)]
        public AbLinkageRow parent;

        /// <summary>
        /// IsValid rejects a remark longer than 250 characters.
        /// </summary>
        [DataMember]
        public string remark;

        /// <summary>
        /// Kept at five entries at minimum: the constructor adds five, and cleaning pads a shorter
        /// or null list back up to five.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<AbIIDValue> attribute_list;

        [DataMember(IsRequired = false)]
        public AbIIDValue project;

        [DataMember(IsRequired = false)]
        public AbIIDValue work_order;

        [DataMember(IsRequired = false)]
        public AbIIDValue site;

        [DataMember(IsRequired = false)]
        public AbIIDValue project_activity;

        /// <summary>
        /// During cleaning, each of the five udf strings is passed through ABConvert.ToString, and
        /// every occurrence of the token AB_DBL_QUOTE is replaced with a double-quote character.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string item_master_udf1;
        [DataMember(IsRequired = false)]
        public string item_master_udf2;
        [DataMember(IsRequired = false)]
        public string item_master_udf3;
        [DataMember(IsRequired = false)]
        public string item_master_udf4;
        [DataMember(IsRequired = false)]
        public string item_master_udf5;

        [DataMember(IsRequired = false)]
        public AbBatchInfo batch_detail;

        [DataMember]
        public List<AbIMultiDetailRow> multi_details;

        [DataMember(IsRequired = false)]
        public AbIMultiDetailRangeInfo multi_detail_range;

        [DataMember(IsRequired = false)]
        public List<AbDimensionInfo> dimension_details;

        [DataMember(IsRequired = false)]
        public List<AbJwelleryInfo> jwellery_details;

        [DataMember(IsRequired = false)]
        public AbOpticalInfo optical_detail;

        [DataMember(IsRequired = false)]
        public List<AbIJobberConsumptionDetailRow> jobber_consumption_details;

        /// <summary>
        /// Cleaning reconciles the sum of these quantities with qty. For garment-unique items on
        /// the two bill types, IsValid compares the rounded sum with qty.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<AbIBarcode> barcode_details;

        [DataMember(IsRequired = false)]
        public string barcode;

        [DataMember(IsRequired = false)]
        public AbIItemInfoInDisplay item_info;

        [DataMember(IsRequired = false)]
        public double markup_percentage;

        [DataMember(IsRequired = false)]
        public string line_level_barcode;

        [DataMember(IsRequired = false)]
        public double sales_rate;

        [DataMember(IsRequired = false)]
        public double wholesale_rate;

        [DataMember(IsRequired = false)]
        public double wholesale_markup_per;

        [DataMember(IsRequired = false)]
        public double dealer_rate;

        [DataMember(IsRequired = false)]
        public double dealer_markup_per;

        [DataMember(IsRequired = false)]
        public AbIItemMiscProperties misc_item_properties;

        /// <summary>
        /// Each entry is a JSON text for a whole AbItemDetail. IsValid deserializes each one and
        /// validates it recursively.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<string> child_item_list;

        [DataMember(IsRequired = false)]
        public string bundle_parent_id;

        [DataMember(IsRequired = false)]
        public int Warranty_Months;

        [DataMember(IsRequired = false)]
        public double cost_price;

        /// <summary>
        /// Creates every nested object that other members dereference, so a freshly built line can
        /// be validated and cleaned without null checks. DataContractSerializer does not run
        /// constructors, so rows it deserializes depend on SetDefaultValuesAndCleanData for the
        /// same guarantees.
        /// </summary>
        public AbItemDetail()
        {
            item = new AbIIDValue();
            sub_item = new AbIIDValue();
            unit = new AbIIDValue();
            pack_unit = new AbIIDValue();
            rate_per_unit = new AbIIDValue();
            grand_pack_unit = new AbIIDValue();
            tax = new AbIIDValue();
            production_detail = new AbProductionExtraDetail();

            // Five blank attribute slots are created up front so attribute positions 0 to 4 can be
            // indexed directly.
            attribute_list = new List<AbIIDValue>();
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            posting_gl = new AbIIDValue();
            project = new AbIIDValue();
            work_order = new AbIIDValue();
            site = new AbIIDValue();
            project_activity = new AbIIDValue();
            warehouse = new AbIIDValue();
            salesman = new AbIIDValue();
            parent = new AbLinkageRow();

            multi_details = new List<AbIMultiDetailRow>();
            multi_detail_range = new AbIMultiDetailRangeInfo();
            dimension_details = new List<AbDimensionInfo>();
            jwellery_details = new List<AbJwelleryInfo>();
            optical_detail = new AbOpticalInfo();
            jobber_consumption_details = new List<AbIJobberConsumptionDetailRow>();
            barcode_details = new List<AbIBarcode>();

            child_item_list = new List<string>();

            item_info = new AbIItemInfoInDisplay();

            igst_ledger = new AbIIDValue();
            cgst_ledger = new AbIIDValue();
            sgst_ledger = new AbIIDValue();
            rev_cgst_ledger = new AbIIDValue();
            rev_sgst_ledger = new AbIIDValue();
            rev_igst_ledger = new AbIIDValue();
            batch_detail = new AbBatchInfo();
            misc_item_properties = new AbIItemMiscProperties();
        }

        /// <summary>
        /// Maps sequence 1, 2 or 3 to the matching misc rate; any other number, including 0 or a
        /// negative one, yields 0.0.
        /// </summary>
        public double GetMiscRate(int seq)
        {
            if (seq == 1)
                return misc1_rate;
            else if (seq == 2)
                return misc2_rate;
            else if (seq == 3)
                return misc3_rate;
            return 0.0;
        }

        /// <summary>
        /// Same mapping as GetMiscRate but for the misc values; a sequence outside 1 to 3 yields
        /// 0.0.
        /// </summary>
        public double GetMiscValue(int seq)
        {
            if (seq == 1)
                return misc1_value;
            else if (seq == 2)
                return misc2_value;
            else if (seq == 3)
                return misc3_value;
            return 0.0;
        }

        /// <summary>
        /// Returns the document-level misc value for sequence 1 to 3, or 0.0 for any other
        /// sequence.
        /// </summary>
        public double GetDocMiscValue(int seq)
        {
            if (seq == 1)
                return document_misc1_value;
            else if (seq == 2)
                return document_misc2_value;
            else if (seq == 3)
                return document_misc3_value;
            return 0.0;
        }

        /// <summary>
        /// Builds approval info that carries only the given voucher type; nothing from the line
        /// itself is copied in.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        /// <summary>
        /// Prepares a line for saving or calculation. It ensures an id, replaces null nested
        /// objects, pads attributes, derives some defaults from other fields and balances the
        /// barcode quantities. Run it before IsValid, which dereferences item, unit and item_info
        /// directly.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();

            if (misc_item_properties == null)
                misc_item_properties = new AbIItemMiscProperties();

            if (attribute_list == null)
                attribute_list = new List<AbIIDValue>();
            // Starts from the current count, so an existing list of 2 gets 3 blanks appended,
            // while a list of 5 or more is left untouched.
            for (int i = attribute_list.Count; i < 5; i++)
            {
                attribute_list.Add(new AbIIDValue());
            }

            if (igst_ledger == null)
                igst_ledger = new AbIIDValue();

            if (cgst_ledger == null)
                cgst_ledger = new AbIIDValue();

            if (sgst_ledger == null)
                sgst_ledger = new AbIIDValue();

            if (warehouse == null)
                warehouse = new AbIIDValue();

            if (sub_item == null)
                sub_item = new AbIIDValue();

            if (batch_detail == null)
                batch_detail = new AbBatchInfo();

            if (item_info == null)
                item_info = new AbIItemInfoInDisplay();

            if (production_detail == null)
                production_detail = new AbProductionExtraDetail();

            // item_info was made non-null just above, so this read is safe at this point. For
            // example, qty 12 with this unit option sets pack_qty to 12.
            if (item_info.unit_option == ABUnitOption.Both_Direct_And_Pack_Ratio_Based)
                pack_qty = qty;
            if (item == null)
                item = new AbIIDValue();

            if (multi_detail_range == null)
                multi_detail_range = new AbIMultiDetailRangeInfo();

            if (rate_per_unit == null)
                rate_per_unit = new AbIIDValue();

            if (unit == null)
                unit = new AbIIDValue();

            if (pack_unit == null)
                pack_unit = new AbIIDValue();

            if (grand_pack_unit == null)
                grand_pack_unit = new AbIIDValue();

            if (tax == null)
                tax = new AbIIDValue();

            if (rev_igst_ledger == null)
                rev_igst_ledger = new AbIIDValue();

            if (rev_cgst_ledger == null)
                rev_cgst_ledger = new AbIIDValue();

            item_master_udf1 = ABConvert.ToString(item_master_udf1).Replace("AB_DBL_QUOTE", "\"");
            item_master_udf2 = ABConvert.ToString(item_master_udf2).Replace("AB_DBL_QUOTE", "\"");
            item_master_udf3 = ABConvert.ToString(item_master_udf3).Replace("AB_DBL_QUOTE", "\"");
            item_master_udf4 = ABConvert.ToString(item_master_udf4).Replace("AB_DBL_QUOTE", "\"");
            item_master_udf5 = ABConvert.ToString(item_master_udf5).Replace("AB_DBL_QUOTE", "\"");

            if (rev_sgst_ledger == null)
                rev_sgst_ledger = new AbIIDValue();

            if (posting_gl == null)
                posting_gl = new AbIIDValue();
            if (project == null)
                project = new AbIIDValue();
            if (work_order == null)
                work_order = new AbIIDValue();
            if (site == null)
                site = new AbIIDValue();
            if (project_activity == null)
                project_activity = new AbIIDValue();

            if (parent == null)
                parent = new AbLinkageRow();

            if (salesman == null)
                salesman = new AbIIDValue();

            
            // batch_detail is already non-null here. A zero mrp with a batch mrp of 250 becomes
            // 250, while a non-zero mrp is kept even if the batch differs.
            if (mrp == 0 && batch_detail != null)
            {
                mrp = batch_detail.mrp;
            }

            // Pushes any difference between qty and the barcode total onto the first barcode row.
            // For example, qty 10 with barcode rows of 4 and 3 adds 3 to the first row, making the
            // rows 7 and 3. If the rows sum above qty, the first row is reduced by the excess.
            if(barcode_details != null && barcode_details.Count > 0)
            {
                double barcode_total_qty = 0.0;
                foreach(var val in barcode_details)
                {
                    barcode_total_qty = barcode_total_qty + val.qty;
                }
                if(qty != barcode_total_qty)
                {
                    barcode_details[0].qty += (qty - barcode_total_qty);
                }
            }

            if(gross_value == 0.0)
            {
                gross_value = amount;
            }

            if(claimed_per == 0.0)
            {
                claimed_per = 100;
            }
        }

        /// <summary>
        /// Computes effective_rate. It starts from amount, adds the misc values whose setup rows
        /// apply, subtracts the promo discount and adds the applicable document misc values. It
        /// then converts the result to base currency and adds the overhead. Finally it adjusts for
        /// tax and divides by qty plus free_qty.
        /// </summary>
        public void SetEffectiveRate(List<ABBillingSetup> billing_setup_item_wise,
            List<ABBillingSetup> billing_setup_document_wise, ABTaxStyle tax_style, double conv_rate,
             AbVATGSTStatus gst_status, bool item_gst_input_not_applicable)
        {
            int index = 1;

            double n_amount = amount;
            index = 1;
            if (billing_setup_item_wise != null)
            {
                // The index advances for every setup row, skipped or not, so the Nth row always
                // pairs with miscN. A row is skipped when it is not applicable or has its own
                // posting_gl. Rows after the third move the index but add nothing. For example,
                // amount 100 with misc values 5, 7 and 3, where the second row has a posting_gl,
                // gives 108.
                foreach (var bill_setup in billing_setup_item_wise)
                {
                    if (!bill_setup.is_applicable || ABConvert.ToGuid(bill_setup.posting_gl) != Guid.Empty)
                    {
                        index++;
                        continue;
                    }
                    if (index == 1)
                    {
                        n_amount = n_amount + misc1_value;
                    }
                    else if (index == 2)
                    {
                        n_amount = n_amount + misc2_value;
                    }
                    else if (index == 3)
                    {
                        n_amount = n_amount + misc3_value;
                    }
                    index++;
                }
            }


            // Continuing the example, a promo discount stored as either 2 or -2 brings 108 to 106.
            n_amount = n_amount - Math.Abs(promo_discount_value);

            index = 1;

            // Uses the same positional rule as the item-wise loop, but adds document_misc1 to 3.
            if (billing_setup_document_wise != null)
            {
                foreach (var bill_setup in billing_setup_document_wise)
                {
                    if (!bill_setup.is_applicable || ABConvert.ToGuid(bill_setup.posting_gl) != Guid.Empty)
                    {
                        index++;
                        continue;
                    }
                    if (index == 1)
                    {
                        n_amount = n_amount + document_misc1_value;
                    }
                    else if (index == 2)
                    {
                        n_amount = n_amount + document_misc2_value;
                    }
                    else if (index == 3)
                    {
                        n_amount = n_amount + document_misc3_value;
                    }
                    index++;
                }
            }
            // Only the amount, the misc charges and the discount pass through conv_rate; the
            // overhead and tax_amount are added afterwards unconverted.
            n_amount = ABConvert.ToBaseCurrency(n_amount, conv_rate);
            n_amount = n_amount + document_overhead_value;

            // Combined with the GST check below, the net effect is as follows. An exclusive style
            // with a registered status leaves the total unchanged. An exclusive style with
            // Unregister and no input flag subtracts tax_amount once. A non-exclusive style with a
            // registered status adds tax_amount once.
            if (tax_style == ABTaxStyle.Exclusive)
                n_amount -= tax_amount;

            if (gst_status != AbVATGSTStatus.Unregister)
            {
                n_amount += tax_amount;
            }
            else if (item_gst_input_not_applicable)
            {
                n_amount += tax_amount;
            }

            // This is double division, so a zero total of qty and free_qty gives Infinity or NaN
            // instead of throwing. For example, 106 over qty 10 plus free_qty 0 gives 10.6.
            effective_rate = n_amount / (qty + free_qty);

        }

        /// <summary>
        /// Checks the rules in a fixed order and returns the first failure, or Ok with an empty
        /// message. The order is: item, unit, qty, amount, remark length, barcode quantity for two
        /// voucher types, then each child line.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (!AbValidateData.IsValidGUID(item.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Item Cannot be left blank");
            }

            if (!AbValidateData.IsValidGUID(unit.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Unit Cannot be left blank");
            }

            if (qty == 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Qty Cannot be Zero");
            }

            // A line with rate 0 and amount 0 passes; rate 5 with amount 0 fails.
            if(rate != 0.0 && amount == 0.0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount Cannot be Zero");
            }

            if (ABConvert.ToString(remark).Length > 250)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Remark length cannot be more than 250 char");
            }

            // The barcode check only runs for purchase bills and job work outward invoices, and
            // only for garment-unique items that have barcode rows.
            if(master_type == AbMenuMaster.Et_PurchaseBill || master_type == AbMenuMaster.Et_JobWorkOutwardInvoice)
            {
                if(item_info.garment_item_type == ABBusinessItemType.GarmentUnique && barcode_details != null && barcode_details.Count > 0)
                {
                    // Check for barcode
                    double barcode_total_qty = 0;
                    foreach(var val in barcode_details)
                    {
                        barcode_total_qty += val.qty;
                    }
                    // Both sides are rounded to two decimals, so a barcode total of 9.999 against
                    // qty 10 passes as 10.00, while 9.99 fails.
                    if(Math.Round(barcode_total_qty, 2) != Math.Round(qty, 2))
                    {
                        return new ABServiceRetObject(APIReturnCode.InvalidData, "Barcode total Qty mismatch");
                    }
                }                
            }

            // A child whose JSON does not deserialize to an AbItemDetail is skipped rather than
            // reported. A child is validated without being cleaned first, and its own
            // child_item_list is validated in turn.
            if(child_item_list != null && child_item_list.Count > 0)
            {
                foreach(var s_text in child_item_list)
                {
                    AbItemDetail child_item = ABConvert.JsonToClass(typeof(AbItemDetail), s_text) as AbItemDetail;
                    if (child_item != null)
                    {
                        var ret = child_item.IsValid(master_type, ui_mode);
                        if(ret != null && ret.ReturnCode != APIReturnCode.Ok)
                        {
                            return ret;
                        }
                    }
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }        
    }

    /// <summary>
    /// Plain data holder for GST tax payable, input tax credit and payment totals; it has no
    /// methods, and the members are filled and read elsewhere.
    /// </summary>
    [DataContract]
    public class AbIGSTAdjustmentDetail
    {
        [DataMember]
        public double tax_payable;

        [DataMember]
        public double interest;

        [DataMember]
        public double late_fee;

        [DataMember]
        public double total_tax_payable;

        [DataMember]
        public double itc_integrated_tax;

        [DataMember]
        public double itc_central_tax;

        [DataMember]
        public double itc_state_tax;

        [DataMember]
        public double itc_cess;

        [DataMember]
        public double tax_paid;

        [DataMember]
        public double paid_in_cash;

        [DataMember]
        public double total_adjusted;

        [DataMember(IsRequired = false)]
        public double reverse_charge_payable;

        [DataMember(IsRequired = false)]
        public double reverse_charge_paid_in_cash;

        public AbIGSTAdjustmentDetail()
        {

        }

        
    }

    /// <summary>
    /// One ledger line of a voucher. It carries amounts in foreign and local currency, bank
    /// details, dimensions and optional TDS, advance and investment details.
    /// </summary>
    [DataContract]
    public class AbLedgerDetail : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue ledger;

        [DataMember]
        public AbIIDValue party;

        [DataMember(IsRequired = false)]
        public string currency_code;

        /// <summary>
        /// Cleaning replaces 0 with 1, so an unset rate acts as a one-to-one conversion.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double conversion_rate;

        [DataMember(IsRequired = false)]
        public AbIIDValue on_behalf_of_branch;

        [DataMember(IsRequired = false)]
        public AbIIDValue project;

        [DataMember(IsRequired = false)]
        public AbIIDValue work_order;

        [DataMember(IsRequired = false)]
        public AbIIDValue site;

        [DataMember(IsRequired = false)]
        public AbIIDValue project_activity;

        [DataMember]
        public AbDebitCredit debit_credit;

        /// <summary>
        /// IsValid requires both amount_fc and amount_lc to be non-zero. The checks use exact
        /// equality with 0.0, so any negative or tiny value passes.
        /// </summary>
        [DataMember]
        public double amount_fc;

        [DataMember]
        public double amount_lc;

        [DataMember]
        public string remark;

        [DataMember]
        public string tender_no;

        [DataMember]
        public AbIIDValue bank_ref;

        [DataMember(IsRequired = false)]
        public AbIIDValue pdc_detail;

        [DataMember]
        public string bank_date;

        [DataMember]
        public string benificiery;

        [DataMember]
        public List<AbIIDValue> attribute_list; // 5 List

        [DataMember(IsRequired = false)]
        public AbILedgerInfo ledger_info;

        [DataMember(IsRequired = false)]
        public AbITDSInfo tds_info;

        [DataMember(IsRequired = false)]
        public AbPaymentStatus payment_status;

        [DataMember(IsRequired = false)]
        public List<AbIAdvancePayment> advance_payment_detail;

        [DataMember(IsRequired = false)]
        public List<AbILedgerInvestmentDetail> investment_detail;

        /// <summary>
        /// Pre-creates the nested objects and five blank attribute entries, matching the item
        /// line's pattern.
        /// </summary>
        public AbLedgerDetail()
        {
            ledger = new AbIIDValue();
            on_behalf_of_branch = new AbIIDValue();
            project = new AbIIDValue();
            work_order = new AbIIDValue();
            site = new AbIIDValue();
            project_activity = new AbIIDValue();
            party = new AbIIDValue();
            bank_ref = new AbIIDValue();
            pdc_detail = new AbIIDValue();

            attribute_list = new List<AbIIDValue>();
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            ledger_info = new AbILedgerInfo();
            advance_payment_detail = new List<AbIAdvancePayment>();
            investment_detail = new List<AbILedgerInvestmentDetail>();
            tds_info = new AbITDSInfo();
        }

        /// <summary>
        /// Returns approval info holding only the voucher type passed in.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        /// <summary>
        /// Repairs a ledger line after input: it ensures an id, replaces null nested values, sets a
        /// zero conversion rate to 1 and pads attributes to five. ledger_info,
        /// advance_payment_detail and investment_detail are not recreated here.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();
            if (ledger == null)
                ledger = new AbIIDValue();
            if (on_behalf_of_branch == null)
                on_behalf_of_branch = new AbIIDValue();
            if (project == null)
                project = new AbIIDValue();
            if (work_order == null)
                work_order = new AbIIDValue();
            if (site == null)
                site = new AbIIDValue();
            if (project_activity == null)
                project_activity = new AbIIDValue();
            if (party == null)
                party = new AbIIDValue();
            if (conversion_rate == 0)
                conversion_rate = 1;
            if (bank_ref == null)
                bank_ref = new AbIIDValue();
            if (pdc_detail == null)
                pdc_detail = new AbIIDValue();
            if (attribute_list == null)
                attribute_list = new List<AbIIDValue>();
            for (int i = attribute_list.Count; i < 5; i++)
            {
                attribute_list.Add(new AbIIDValue());
            }

            if (tds_info == null)
                tds_info = new AbITDSInfo();
        }

        /// <summary>
        /// Relies on ledger being non-null, which cleaning guarantees. It returns the first failure
        /// among the ledger id, the foreign amount and the local amount. master_type and ui_mode do
        /// not change the checks.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (!AbValidateData.IsValidGUID(ledger.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Ledger cannot be left blank");
            }

            if (amount_fc == 0.0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount(FC) cannot be left blank");
            }

            if (amount_lc == 0.0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount(LC) cannot be left blank");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Plain holder for point-of-sale party contact details, bill quantity and balance; it has no
    /// logic beyond an empty constructor.
    /// </summary>
    [DataContract]
    public class AbIDocumentMiscInfo
    {
        [DataMember]
        public string pos_party_phone;

        [DataMember]
        public string pos_party_city;

        [DataMember]
        public string pos_party_state;

        [DataMember]
        public double bill_qty;

        [DataMember]
        public double balance;

        public AbIDocumentMiscInfo()
        {

        }
    }
}
