/*
 * Describes an item's measurements as a data contract: unit, length, breadth, height, nos, qty and
 * a description. Cleaning does nothing, and validation returns Ok for every value, including zero
 * or negative sizes.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;
    
    [DataContract]
    public class AbDimensionInfo : IABAPIClasses
    {
        [DataMember]
        public ABUnitType unit;                
        [DataMember]
		public string item_id;
        [DataMember]
        public double length;
        [DataMember]
        public double breadth;
        [DataMember]
        public double height;
        [DataMember]
        public double nos;
        [DataMember]
        public double qty;
        [DataMember]
        public string description;
		
		/// <summary>
		/// Copies no dimension data; the returned record carries only vtype.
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
