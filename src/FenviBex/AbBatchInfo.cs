/*
 * Holds one batch of an item as a data contract: identifiers, dates, mrp, price and markup tiers,
 * pack quantities and scheme free quantities. Cleaning lets batch_no and barcode fill in for each
 * other when one is blank. Validation accepts every batch, and GetVoucherDetail only tags the
 * given master type.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;
    
    [DataContract]
    public class AbBatchInfo : IABAPIClasses
    {
		[DataMember]		
		public string item_id;
		[DataMember(IsRequired = false)]		
		public string sub_item_id;
		[DataMember(IsRequired = false)]
		public string warehouse_id;
		[DataMember]		
		public string batch_no;
		[DataMember(IsRequired = false)]
		public string barcode;
		[DataMember(IsRequired = false)]
		public string manufacturer_name;
		[DataMember]
		public string manufacturing_date;
		[DataMember]
		public string expiry_date; 
		[DataMember]
		public double mrp;
		[DataMember(IsRequired = false)]
		public double cost_price;
		[DataMember(IsRequired = false)]		
		public double pur_price;
		[DataMember(IsRequired = false)]
		public double retailer_markup;
		[DataMember]
		public double sale_rate;
		[DataMember(IsRequired = false)]
		public double wholesale_markup;
		[DataMember(IsRequired = false)]
		public double wholesale_rate;
		[DataMember(IsRequired = false)]
		public double dealer_markup;
		[DataMember(IsRequired = false)]
		public double dealer_rate;
		[DataMember]
		public double batch_pack_qty;
		[DataMember(IsRequired = false)]
		public double batch_gpack_qty;
		[DataMember]		
		public double batch_qty;
		[DataMember(IsRequired = false)]
		public string remark;
		[DataMember(IsRequired = false)]
		public double scheme_on;
		[DataMember(IsRequired = false)]
		public double free_qty;
		[DataMember(IsRequired = false)]
		public double free_pack_qty;
		[DataMember(IsRequired = false)]
		public double free_gpack_qty;
		[DataMember(IsRequired = false)]
		public double scheme_free_qty;
		
		public AbIVoucherApprovalInfo GetVoucherDetail( AbMenuMaster master_type )
		{
			AbIVoucherApprovalInfo obj = new AbIVoucherApprovalInfo
			{
				vtype = master_type
			};			
			return obj;
		}

		public void SetDefaultValuesAndCleanData()
		{			
			// This copy runs before the reverse one, so a blank barcode takes batch_no. For
			// example, batch_no "B7" with a null barcode gives barcode "B7".
			if(string.IsNullOrWhiteSpace(this.barcode))
			{
				this.barcode = this.batch_no;
			}
			// A blank batch_no takes the barcode. For example, barcode "X9" with batch_no "" gives
			// batch_no "X9". When both start blank, barcode has just taken batch_no's value, so
			// both stay blank.
			if(string.IsNullOrWhiteSpace(this.batch_no))
			{
				this.batch_no = this.barcode;
			}			
		}

		public ABServiceRetObject IsValid( AbMenuMaster master_type, bool ui_mode )
		{
            // Always Ok with an empty message; no field is checked.
            return new ABServiceRetObject(APIReturnCode.Ok, "");
		}		
	}
}
