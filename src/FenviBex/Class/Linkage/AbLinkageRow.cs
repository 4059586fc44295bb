/*
 * Describes the parent voucher a detail line is linked to: its id, number, type, dates, reference
 * and detail row ids. A row is built either from a DataRow or by copying another row.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace FenviBex
{
	[DataContract]
	public class AbLinkageRow
	{
		[DataMember]
		public String vno;

		[DataMember]
		public String date;

		[DataMember]
		public string vid;

		[DataMember]
		public int vtype;

		[DataMember]
		public string detail_id;

		[DataMember(IsRequired = false)]
		public string ref_no;

		[DataMember(IsRequired = false)]
		public string bom_detail_id;

		[DataMember(IsRequired = false)]
		public string ref_date;

		/// <summary>
		/// Copies all eight fields one by one, and copy_from must not be null.
		/// </summary>
		public void CopyFrom(AbLinkageRow copy_from)
		{
			vno = copy_from.vno;
			date = copy_from.date;
			ref_no = copy_from.ref_no;
			ref_date = copy_from.ref_date;
			bom_detail_id = copy_from.bom_detail_id;
			vid = copy_from.vid;
			vtype = copy_from.vtype;
			detail_id = copy_from.detail_id;
		}
		public AbLinkageRow()
		{
		}

		/// <summary>
		/// Reads the eight parent_* columns through ABConvert. The DataRow must contain every one
		/// of them, because the DataRow indexer throws for an unknown column name.
		/// </summary>
		public AbLinkageRow(DataRow detRow)
		{
			vid = ABConvert.ToString(detRow["parent_vid"]);
			vno = ABConvert.ToString(detRow["parent_vno"]);
			date = ABConvert.ToDateTimeString(detRow["parent_vdate"]);
			ref_no = ABConvert.ToString(detRow["parent_refno"]);
			ref_date = ABConvert.ToDateTimeString(detRow["parent_refdate"]);
			detail_id = ABConvert.ToString(detRow["parent_detail_id"]);
			bom_detail_id = ABConvert.ToString(detRow["parent_bom_detail_id"]);
			vtype = ABConvert.ToInt32(detRow["parent_vtype"]);
		}
	}
}
