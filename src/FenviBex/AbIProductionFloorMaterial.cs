/*
 * Holds a production floor material voucher: a header with location, floor, warehouses, category
 * and date, plus a list of AbItemDetail rows. SetDefaultValuesAndCleanData replaces null members,
 * pads the UDF and ledger attribute lists, and calls each row's own cleaning. IsValid checks the
 * header, then calls each row's IsValid and stops at the first row that fails. GetVoucherDetail
 * fills an AbIVoucherApprovalInfo from the header, passes the rows to
 * ABConvert.UpdateVoucherApprovalInfo, and adds the remark.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;

namespace FenviBex
{
    /// <summary>
    /// Production floor material voucher. The rows in item_detail are cleaned and validated through
    /// their own methods.
    /// </summary>
    [DataContract]
    public class AbIProductionFloorMaterial : IABAPIClasses
    {
        [DataMember]
        public String id;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue production_floor;
        [DataMember]
        public AbIIDValue warehouse;
        [DataMember(IsRequired = false)]
        public AbIIDValue wip_warehouse;
        [DataMember]
        public AbIIDValue category;
        /// <summary>
        /// Stored as text. IsValid parses it with ABConvert.ToDateTimeFromString.
        /// </summary>
        [DataMember]
        public String vdate;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public String remark;
        [DataMember]
        public List<AbAttachment> attachments;
        [DataMember]
        public List<String> udf_list;
        [DataMember]
        public List<AbIIDValue> ledger_attribute_list;
        [DataMember]
        public List<AbItemDetail> item_detail;
        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember(IsRequired = false)]
        public AbIIDValue finish_item;
        [DataMember(IsRequired = false)]
        public AbIIDValue bom;
        [DataMember(IsRequired = false)]
        public double finish_qty;
        /// <summary>
        /// Must convert to a valid GUID when is_closed is true.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String issue_no_id;
        [DataMember(IsRequired = false)]
        public Boolean is_closed;
        [DataMember(IsRequired = false)]
        public string ref_no;
        [DataMember(IsRequired = false)]
        public string ref_date;

        /// <summary>
        /// Creates every nested object and list so the header fields can be read right after
        /// construction.
        /// </summary>
        public AbIProductionFloorMaterial()
        {
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            production_floor = new AbIIDValue();
            finish_item = new AbIIDValue();
            bom = new AbIIDValue();
            category = new AbIIDValue();
            udf_list = new List<string>();
            ledger_attribute_list = new List<AbIIDValue>();
            item_detail = new List<AbItemDetail>();
            attachments = new List<AbAttachment>();
            common_property = new AbITransactionCommonPorperies();
            warehouse = new AbIIDValue();
            wip_warehouse = new AbIIDValue();
        }
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher = new AbIVoucherApprovalInfo()
            {
                vid = id,
                location_id = location.id,
                vno = voucher_number.vno,
                vtype = master_type,
                vdate = vdate,
                document_category_id = category.id,
                warehouse_id = warehouse.id
            };
            // Runs after the header fields are set, so the row data is added to an already filled
            // approval record.
            ABConvert.UpdateVoucherApprovalInfo(voucher, item_detail);
            String voucher_detail = "";
            // Adds "Remark: <text>, " only when the remark is not blank. Example: "urgent" gives
            // "Remark: urgent, ". Otherwise voucher_detail stays an empty string.
            if (!String.IsNullOrWhiteSpace(remark))
            {
                voucher_detail += "Remark: " + remark + ", ";
            }
            voucher.voucher_detail = voucher_detail;
            return voucher;
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }
            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }
            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }
            // The null check comes before the loop so foreach always has a list. Each row then
            // cleans its own fields.
            if (item_detail == null)
            {
                item_detail = new List<AbItemDetail>();
            }
            foreach (AbItemDetail item in item_detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
            if (udf_list == null)
            {
                udf_list = new List<string>();
            }
            // Pads to five empty strings. A list of 3 gets 2 more, and a longer list is left
            // unchanged.
            for (int i = udf_list.Count; i < 5; i++)
            {
                udf_list.Add(String.Empty);
            }
            if (ledger_attribute_list == null)
            {
                ledger_attribute_list = new List<AbIIDValue>();
            }
            // Pads the ledger attributes to five blank AbIIDValue entries.
            for (int i = ledger_attribute_list.Count; i < 5; i++)
            {
                ledger_attribute_list.Add(new AbIIDValue());
            }
            if (attachments == null)
            {
                attachments = new List<AbAttachment>();
            }
            if (location == null)
            {
                location = new AbIIDValue();
            }
            if (category == null)
            {
                category = new AbIIDValue();
            }
            if (production_floor == null)
            {
                production_floor = new AbIIDValue();
            }
            if (warehouse == null)
            {
                warehouse = new AbIIDValue();
            }
            if (wip_warehouse == null)
            {
                wip_warehouse = new AbIIDValue();
            }
            if (finish_item == null)
            {
                finish_item = new AbIIDValue();
            }
            if (bom == null)
            {
                bom = new AbIIDValue();
            }
        }
        /// <summary>
        /// Checks run in this order: date, at least one row, issue number for closed vouchers, then
        /// each row.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, Boolean ui_mode)
        {
            ABServiceRetObject sret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            // A date that converts to ABConvert.DBMinimumDate is rejected as blank.
            DateTime vdt = ABConvert.ToDateTimeFromString(vdate, "");
            if (vdt == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }
            // A null list and an empty list are both rejected.
            if (item_detail == null || item_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }
            // Only closed vouchers need an issue number. An open voucher passes with issue_no_id
            // empty.
            if(is_closed && !AbValidateData.IsValidGUID(ABConvert.ToGuid(issue_no_id)))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Issue No can not be left blank");
            }
            // Returns the first row result that is not Ok, so later rows are not checked.
            foreach (AbItemDetail item in item_detail)
            {
                sret = item.IsValid(master_type, ui_mode);
                if (sret.ReturnCode != APIReturnCode.Ok)
                {
                    return sret;
                }
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
