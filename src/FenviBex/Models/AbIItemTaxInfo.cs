/*
 * Carries an item's tax rates: central and state GST rates, an overall tax rate and two cess
 * rates, together with the igst_case flag.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;

    public class AbIItemTaxInfo
    {
        [DataMember]
        public bool igst_case;

        [DataMember]
        public double central_gst_rate;

        [DataMember]
        public double state_gst_rate;

        [DataMember]
        public double tax_rate;

        [DataMember]
        public double cess_rate;

        [DataMember]
        public double state_cess_rate;

        /// <summary>
        /// igst_case starts false and every rate starts at 0.
        /// </summary>
        public AbIItemTaxInfo()
        {

        }
    }
}
