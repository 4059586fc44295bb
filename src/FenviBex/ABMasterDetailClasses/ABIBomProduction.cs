/*
 * Holds one bill-of-materials production voucher: the raw-material and finished-goods warehouses,
 * the finished item and its quantities, costs, by-product, attributes, barcodes, serial rows,
 * batch and dimensions, plus the raw-material lines in item_detail. The constructor fills every
 * reference field with an empty object or list. SetDefaultValuesAndCleanData repairs the fields
 * that incoming data may leave null, pads the fixed-length lists and assigns an id. Call it before
 * IsValid and GetVoucherDetail, because both read nested members such as location.id and
 * finish_item.id without checking for null. IsValid returns the first failure it finds;
 * GetVoucherDetail builds the summary used for voucher approval.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace FenviBex
{
    /// <summary>
    /// Members marked IsRequired = false may be missing from incoming data, so their constructor
    /// defaults or the repairs in SetDefaultValuesAndCleanData are what later code sees.
    /// </summary>
    [DataContract]
    public class ABIBomProduction : IABAPIClasses
    {
        /// <summary>
        /// A Guid held as a string; SetDefaultValuesAndCleanData replaces it with a new Guid
        /// whenever ABConvert.ToGuid turns it into Guid.Empty, and GetVoucherDetail copies it to
        /// vid.
        /// </summary>
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue location;

        /// <summary>
        /// Its id becomes warehouse_id in the approval info; finish_warehouse is not part of that
        /// summary.
        /// </summary>
        [DataMember]
        public AbIIDValue rm_warehouse;

        [DataMember]
        public AbIIDValue finish_warehouse;

        [DataMember]
        public AbIIDValue production_floor;

        /// <summary>
        /// Its id is passed on as document_category_id in GetVoucherDetail.
        /// </summary>
        [DataMember]
        public AbIIDValue category;

        /// <summary>
        /// IsValid rejects the voucher when this id converts to Guid.Empty;
        /// SetDefaultValuesAndCleanData never recreates this object, so it must come from the
        /// constructor or from the input.
        /// </summary>
        [DataMember]
        public AbIIDValue finish_item;
      
        [DataMember(IsRequired = false)]
        public string order_detail_id;

        [DataMember]
        public AbIIDValue bom;

        [DataMember]
        public double finish_qty;

        [DataMember]
        public double finish_pack_qty;

        /// <summary>
        /// Kept as text; IsValid treats it as blank when ABConvert.ToDateTimeFromString returns
        /// ABConvert.DBMinimumDate.
        /// </summary>
        [DataMember]
        public string vdate;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        /// <summary>
        /// When not blank, it is added to the approval summary as "Remark: &lt;text&gt;, ".
        /// </summary>
        [DataMember]
        public string remark;
        /// <summary>
        /// SetDefaultValuesAndCleanData pads this list to at least five entries with empty strings
        /// and leaves longer lists as they are.
        /// </summary>
        [DataMember]
        public List<String> udf_list;

        /// <summary>
        /// Padded to at least five entries with empty AbIIDValue objects, in the same way as
        /// udf_list.
        /// </summary>
        [DataMember]
        public List<AbIIDValue> ledger_attribute_list;

        /// <summary>
        /// The raw-material lines. IsValid requires at least one line and validates each one in
        /// order, and SetDefaultValuesAndCleanData cleans each one.
        /// </summary>
        [DataMember]
        public List<AbItemDetail> item_detail;

        [DataMember(IsRequired = false)]
        public List<AbAttachment> attachments;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public double total_rm_amount;

        [DataMember]
        public double overhead_amount;

        [DataMember]
        public AbIIDValue overhead_gl;

        /// <summary>
        /// When serial rows are present, IsValid requires this value to equal the exact sum of
        /// their quantities.
        /// </summary>
        [DataMember]
        public double finish_produced_qty;

        [DataMember(IsRequired = false)]
        public double finish_produced_pack_qty;


        [DataMember]
        public double finish_cost;

        [DataMember]
        public AbIIDValue byproduct_item;

        [DataMember(IsRequired = false)]
        public AbIIDValue byproduct_sub_item;

        [DataMember]
        public double byproduct_qty;

        [DataMember(IsRequired = false)]
        public double byproduct_pack_qty;

        [DataMember(IsRequired = false)]
        public string finish_line_level_barcode;

        [DataMember(IsRequired = false)]
        public double finish_sales_rate;

        [DataMember(IsRequired = false)]
        public double finish_mrp;

        [DataMember(IsRequired = false)]
        public string finish_barcode;

        [DataMember(IsRequired = false)]
        public AbIIDValue finish_sub_item;

        [DataMember(IsRequired = false)]
        public AbIIDValue finish_attribute_1;

        [DataMember(IsRequired = false)]
        public AbIIDValue finish_attribute_2;

        [DataMember(IsRequired = false)]
        public AbIIDValue finish_attribute_3;

        [DataMember(IsRequired = false)]
        public AbIIDValue finish_attribute_4;

        [DataMember(IsRequired = false)]
        public AbIIDValue finish_attribute_5;

        [DataMember(IsRequired = false)]
        public List<AbIBarcode> finish_barcode_details;

        /// <summary>
        /// When this list has rows, IsValid checks it and skips finish_multi_details_range
        /// altogether.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<AbIMultiDetailRow> finish_multi_details;

        /// <summary>
        /// IsValid checks this range only when finish_multi_details is null or empty, and only when
        /// the range's detail list has rows.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbIMultiDetailRangeInfo finish_multi_details_range;

        [DataMember(IsRequired = false)]
        public AbBatchInfo finish_batch_detail;

        [DataMember(IsRequired = false)]
        public List<AbDimensionInfo> finish_dimension_detail;

        [DataMember(IsRequired = false)]
        public ABBusinessItemType finish_garment_item_type;

		[DataMember(IsRequired = false)]
        public string Ref_No;

		[DataMember(IsRequired = false)]
        public string Ref_Date;

        /// <summary>
        /// Creates every reference member except the plain strings, so a new instance can be passed
        /// to GetVoucherDetail without null checks.
        /// </summary>
        public ABIBomProduction()
        {
            attachments = new List<AbAttachment>();
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            rm_warehouse = new AbIIDValue();
            finish_warehouse = new AbIIDValue();
            production_floor = new AbIIDValue();
            finish_item = new AbIIDValue();
            bom = new AbIIDValue();
            overhead_gl = new AbIIDValue();
            category = new AbIIDValue();
            byproduct_item = new AbIIDValue();
            byproduct_sub_item = new AbIIDValue();
            udf_list = new List<string>();
            ledger_attribute_list = new List<AbIIDValue>();
            item_detail = new List<AbItemDetail>();
            common_property = new AbITransactionCommonPorperies();
            finish_sub_item = new AbIIDValue();
            finish_attribute_1 = new AbIIDValue();
            finish_attribute_2 = new AbIIDValue();
            finish_attribute_3 = new AbIIDValue();
            finish_attribute_4 = new AbIIDValue();
            finish_attribute_5 = new AbIIDValue();
            finish_barcode_details = new List<AbIBarcode>();
            finish_multi_details = new List<AbIMultiDetailRow>();
            finish_batch_detail = new AbBatchInfo();
            finish_dimension_detail = new List<AbDimensionInfo>();
            finish_multi_details_range = new AbIMultiDetailRangeInfo();
        }

        /// <summary>
        /// Builds the approval summary from the header fields, then lets UpdateVoucherApprovalInfo
        /// add data from the item lines. The voucher type is assigned after that call, and the
        /// detail text is built only from the remark.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_approval_info = new AbIVoucherApprovalInfo
            {
                vid = id,
                location_id = this.location.id,
                warehouse_id = this.rm_warehouse.id,
                document_category_id = this.category.id,
                vdate = this.vdate,
                vno = this.voucher_number.vno,
            };

            voucher_approval_info.UpdateVoucherApprovalInfo(this.item_detail);
            voucher_approval_info.vtype = master_type;
            // Starts empty, so a voucher with a blank remark gets an empty voucher_detail.
            string vdetail = "";
            if (!String.IsNullOrWhiteSpace(this.remark))
            {
                vdetail = vdetail + "Remark: " + this.remark + ", ";
            }
            voucher_approval_info.voucher_detail = vdetail;

            return voucher_approval_info;
        }

        /// <summary>
        /// Replaces each null member it checks with an empty object and pads the two fixed-length
        /// lists. finish_item, location, rm_warehouse, finish_warehouse, production_floor,
        /// category, bom and overhead_gl are left as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }
            // This runs after the null check above, so the loop always has a list to walk, even if
            // it is empty.
            foreach (var item in this.item_detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
            // A blank id, or one that does not convert to a Guid, gets a new Guid, so a saved
            // voucher always carries an id.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.finish_barcode_details == null)
            {
                this.finish_barcode_details = new List<AbIBarcode>();
            }
            if (this.finish_multi_details == null)
            {
                this.finish_multi_details = new List<AbIMultiDetailRow>();
            }
            if (this.finish_multi_details_range == null)
            {
                this.finish_multi_details_range = new AbIMultiDetailRangeInfo();
            }
            if (this.finish_dimension_detail == null)
            {
                this.finish_dimension_detail = new List<AbDimensionInfo>();
            }
            if (this.udf_list == null)
            {
                this.udf_list = new List<string>();
            }
            // Example: a list with 2 entries gets 3 empty strings, ending with 5; a list with 7
            // entries is left unchanged.
            for (int i = this.udf_list.Count; i < 5; i++)
            {
                this.udf_list.Add(String.Empty);
            }
            if (this.ledger_attribute_list == null)
            {
                this.ledger_attribute_list = new List<AbIIDValue>();
            }
            for (int i = this.ledger_attribute_list.Count; i < 5; i++)
            {
                this.ledger_attribute_list.Add(new AbIIDValue());
            }
            if (this.finish_sub_item == null)
            {
                this.finish_sub_item = new AbIIDValue();
            }
            if (this.finish_attribute_1 == null)
            {
                this.finish_attribute_1 = new AbIIDValue();
            }
            if (this.finish_attribute_2 == null)
            {
                this.finish_attribute_2 = new AbIIDValue();
            }
            if (this.finish_attribute_3 == null)
            {
                this.finish_attribute_3 = new AbIIDValue();
            }
            if (this.finish_attribute_4 == null)
            {
                this.finish_attribute_4 = new AbIIDValue();
            }
            if (this.finish_attribute_5 == null)
            {
                this.finish_attribute_5 = new AbIIDValue();
            }
            if (this.finish_batch_detail == null)
            {
                this.finish_batch_detail = new AbBatchInfo();
            }
            if (this.byproduct_item == null)
            {
                this.byproduct_item = new AbIIDValue();
            }
            if (this.byproduct_sub_item == null)
            {
                this.byproduct_sub_item = new AbIIDValue();
            }
        }

        /// <summary>
        /// Checks run in this order: date, finished item, item lines, then serial quantities. The
        /// first failure is returned and the rest are skipped. The value given to ret at the start
        /// is only replaced by the result from each line.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }
            if (ABConvert.ToGuid(this.finish_item.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Finish Item cannot be left blank");
            }
            // A null or empty item_detail is rejected with "No data to save.", so a voucher with
            // no lines never passes.
            if (this.item_detail != null && this.item_detail.Count > 0)
            {
                foreach (AbItemDetail item in this.item_detail)
                {
                    ret = item.IsValid(master_type, ui_mode);
                    if (ret.ReturnCode != APIReturnCode.Ok)
                    {
                        return ret;
                    }
                }
            }
            else
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }
            //Validation for  Finish Multi Detail
            if (this.finish_multi_details != null && this.finish_multi_details.Count > 0)
            {
                // Example: serial rows with qty 2.5 and 1.5 give 4.0, which passes only if
                // finish_produced_qty is 4.0; the sums are compared exactly, with no rounding.
                double total_qty = 0;
                foreach (AbIMultiDetailRow item in this.finish_multi_details)
                {
                    total_qty += item.qty;
                }
                if (total_qty != this.finish_produced_qty)
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Finish Produced Qty not equal to Total Serial Qty");
                }
            }

            //Validation for  Finish Multi Detail Range
            else if (this.finish_multi_details_range != null && this.finish_multi_details_range.detail != null && this.finish_multi_details_range.detail.Count > 0)
            {
                // Each range row reports its own quantity through GetQty; these are added up and
                // compared exactly with finish_produced_qty, in the same way as the serial rows
                // above.
                double total_qty = 0.0;
                foreach (AbIMultiDetailRangeRow item in this.finish_multi_details_range.detail)
                {
                    total_qty += item.GetQty();
                }
                if (total_qty != this.finish_produced_qty)
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Finish Produced Qty not equal to Total Serial Qty");
                }
            }
            // Reached only when every check has passed; an empty message goes with Ok.
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }


    }
}
