/*
 * Holds one item's rate set: a base rate with its rate_per quantity and unit, a minimum,
 * wholesale, dealer and mrp rate, and three misc rates.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;

    public class AbIItemRate
    {
        [DataMember]
        public double rate;

        [DataMember]
        public double rate_per;

        [DataMember]
        public string rate_per_unit_id;

        [DataMember]
        public double min_rate;

        [DataMember]
        public double wholesale_rate;

        [DataMember]
        public double dealer_rate;

        [DataMember]
        public double mrp;

        [DataMember]
        public double misc1;

        [DataMember]
        public double misc2;

        [DataMember]
        public double misc3;

        /// <summary>
        /// Every value starts at 0, and the unit id starts at null.
        /// </summary>
        public AbIItemRate()
        {

        }
    }
}
