/*
 * Holds left and right eye readings for an item as plain strings, one field per reading, in a data
 * contract. Because every reading is text, no number format or range is enforced here. Cleaning
 * leaves the values as given, and validation returns Ok for any of them.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;
    
    [DataContract]
    public class AbOpticalInfo : IABAPIClasses
    {
		[DataMember]		
		public string item_id;
		[DataMember]
		public string left_ucva;  
		[DataMember]
		public string left_sph;  
		[DataMember]
		public string left_cyl;  
		[DataMember]
		public string left_axis;  
		[DataMember]
		public string left_prism;  
		[DataMember]
		public string left_add;   
		[DataMember]
		public string left_cva;  
		[DataMember]
		public string right_ucva;  
		[DataMember]
		public string right_sph;  
		[DataMember]
		public string right_cyl;  
		[DataMember]
		public string right_axis;  
		[DataMember]
		public string right_prism;  
		[DataMember]
		public string right_add;  
		[DataMember]
		public string right_cva;						
		
		/// <summary>
		/// Returns a record carrying only vtype; none of the readings are copied.
		/// </summary>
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
			return;
		}

		public ABServiceRetObject IsValid( AbMenuMaster master_type, bool ui_mode )
		{
            return new ABServiceRetObject(APIReturnCode.Ok, "");
		}		
	}
}
