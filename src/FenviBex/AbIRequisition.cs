/*
 * Holds a serializable requisition header with its item lines and supports three steps:
 * SetDefaultValuesAndCleanData fills gaps left by deserialization and cascades to each item,
 * IsValid checks the date and then each item, and GetVoucherDetail flattens the header into
 * approval info. GetVoucherDetail dereferences location, requester, category and voucher_number,
 * which must therefore be non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenviBex
{
	[DataContract]
	public class AbIRequisition : IABAPIClasses
	{
		[DataMember]
		public String id;
		[DataMember]
		public AbIIDValue location;
		[DataMember]
		public AbIIDValue requester;
		[DataMember]
		public AbIIDValue category;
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

		/// <summary>
		/// Constructor pre-creates every nested object and list; DataContractSerializer does not
		/// run constructors, so deserialized instances can still hold nulls.
		/// </summary>
		public AbIRequisition()
		{
			voucher_number = new AbIVoucherNumbering();
			location = new AbIIDValue();
			requester = new AbIIDValue();
			category = new AbIIDValue();
			udf_list = new List<string>();
			ledger_attribute_list = new List<AbIIDValue>();
			item_detail = new List<AbItemDetail>();
			attachments = new List<AbAttachment>();
			common_property = new AbITransactionCommonPorperies();
		}
		public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
		{
			AbIVoucherApprovalInfo voucher = new AbIVoucherApprovalInfo()
			{
				vid = id,
				location_id = location.id,
				employee_id = requester.id,
				vno = voucher_number.vno,
				vtype = master_type,
				vdate = vdate,
				document_category_id = category.id,
				amount = 0
			};
			ABConvert.UpdateVoucherApprovalInfo(voucher, item_detail);
			// With remark "urgent" the detail becomes "Remark: urgent, ", trailing separator
			// included; a blank or whitespace remark leaves it empty.
			String voucher_detail = "";
			if (!String.IsNullOrWhiteSpace(remark))
			{
				voucher_detail += "Remark: " + remark + ", ";
			}
			voucher.voucher_detail = voucher_detail;
			return voucher;
		}
		public void SetDefaultValuesAndCleanData()
		{
			// A fresh Guid string replaces any id that ABConvert.ToGuid turns into Guid.Empty.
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
			// Pads to at least five entries: two existing values gain three empty strings, while
			// seven are left untouched.
			for (int i = udf_list.Count; i < 5; i++)
			{
				udf_list.Add(String.Empty);
			}
			if (ledger_attribute_list == null)
			{
				ledger_attribute_list = new List<AbIIDValue>();
			}
			// Same five-entry padding, using blank AbIIDValue objects.
			for (int i = ledger_attribute_list.Count; i < 5; i++)
			{
				ledger_attribute_list.Add(new AbIIDValue());
			}
			if (attachments == null)
			{
				attachments = new List<AbAttachment>();
			}
			if (requester == null)
			{
				requester = new AbIIDValue();
			}
		}
		public ABServiceRetObject IsValid(AbMenuMaster master_type, Boolean ui_mode)
		{
			ABServiceRetObject sret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
			DateTime vdt = ABConvert.ToDateTimeFromString(vdate, "");
			// A date that converts to ABConvert.DBMinimumDate counts as blank.
			if (vdt == ABConvert.DBMinimumDate)
			{
				return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
			}
			// A null or empty item list fails before any item is checked.
			if (item_detail == null || item_detail.Count <= 0)
			{
				return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
			}
			// Returns the first failing item's result unchanged; items after it are not checked.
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
