/*
 * Bill of materials data contract: a finished item with its quantity, a by-product item with its
 * quantity, an overhead value and a list of rm_detail item lines.
 */
namespace FenviBex
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AbBOMInfo
    {
		[DataMember]
		public AbIIDValue finish_item;				//, id and value
		[DataMember]
		public double finish_qty;
		[DataMember]
		public AbIIDValue byproduct_item;			//, id and value
		[DataMember]
		public double byproduct_qty;
		[DataMember]
		public double overhead;
		[DataMember]
		public List<AbItemDetail> rm_detail;
		
		/// <summary>
		/// Gives instances built in code an empty list and non-null items.
		/// </summary>
		public AbBOMInfo()
		{
			this.rm_detail = new List<AbItemDetail>();
			this.finish_item = new AbIIDValue();
			this.byproduct_item = new AbIIDValue();
		}
	}
}
