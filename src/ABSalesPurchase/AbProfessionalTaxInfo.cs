/*
 * Holds professional tax data for one state: from_amount and to_amount, the tax_amount, and
 * special_month with special_amount.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ProfessionalTaxInfo
    {
        [DataMember]
        public int state_code;

        [DataMember]
        public string state_id;

        [DataMember]
        public double from_amount;

        [DataMember]
        public double to_amount;

        [DataMember]
        public double tax_amount;

        [DataMember]
        public int special_month;

        [DataMember]
        public double special_amount;

        /// <summary>
        /// The only constructor. It stores each argument in its matching field as given, with no
        /// range or month checks.
        /// </summary>
        public ProfessionalTaxInfo(int _state_code, string _state_id, double _from_amount, double _to_amount, double _tax_amount, int _special_month, double _special_amount)
        {
            state_code = _state_code;
            state_id = _state_id;
            from_amount = _from_amount;
            to_amount = _to_amount;
            tax_amount = _tax_amount;
            special_month = _special_month;
            special_amount = _special_amount;
        }


    }

}
