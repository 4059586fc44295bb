/*
 * Data contracts for extra production detail, holding one optional cashew section with nut count,
 * moisture and out-turn figures.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbItemCashewDetail
    {
        [DataMember]
        public int nut_count;
        [DataMember]
        public double rcn_moisture;
        [DataMember]
        public double rbs_out_turn;
        [DataMember]
        public double projected_out_turn;
    }

    [DataContract]
    public class AbProductionExtraDetail
    {
        /// <summary>
        /// Optional member, so incoming data may leave it out.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbItemCashewDetail cashew_detail;
        
        public AbProductionExtraDetail()
        {
            // Non-null only when the object is built in code.
            this.cashew_detail = new AbItemCashewDetail();
        }


    }
}
