/*
 * Data contract for one diamond line of a jewellery item: count, carat, weight, purchase and sales
 * rates and amounts, plus size, color, cut and clarity.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;

    [DataContract]
	public class AbJwelleryDiamondDetail
	{        		
		[DataMember]		
		public string description;
        [DataMember]
        public int nos;
        [DataMember]
        public double carat;
        [DataMember]        
        public double weight;
        [DataMember]
        public double purchase_rate;
        [DataMember]
        public double purchase_amount;
        [DataMember]
        public double sales_rate;
        [DataMember]
        public double sales_amount;
        [DataMember]
        public string size;
        [DataMember]        
        public string color;
        [DataMember]        
        public string cut;
        [DataMember]        
        public string clarity;
        /// <summary>
        /// The only optional member here, so incoming data may omit it.
        /// </summary>
        [DataMember( IsRequired = false )]
        public string certificate_no;
    }
}
