/*
 * Defines the serializable header of a business document: user-defined text fields, salesman,
 * payment term, shipping and reference details, three miscellaneous rate and value pairs, advance,
 * bill amount, tax style and logistics. Every field is a public data member, so it is sent under
 * its own field name, and the reference date travels as a string rather than a date.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbDocumentHeaderInfo
    {
        [DataMember]
        public string udf1;
        [DataMember]
        public string udf2;
        [DataMember]
        public string udf3;
        [DataMember]
        public string udf4;
        [DataMember]
        public string udf5;

        [DataMember]
        public string salesman_id;
        [DataMember]
        public string payment_term_id;
        [DataMember]
        public string shipping_address_id;
        [DataMember]
        public string shipping_address;
        [DataMember]
        public string ref_no;
        [DataMember]
        public string ref_date;
        [DataMember]
        public double misc1_rate;
        [DataMember]
        public double misc1_value;
        [DataMember]
        public double misc2_rate;
        [DataMember]
        public double misc2_value;
        [DataMember]
        public double misc3_rate;
        [DataMember]
        public double misc3_value;
        [DataMember]
        public double advance;
        [DataMember]
        public double bill_amount;

        [DataMember]
        public ABTaxStyle tax_style;
        [DataMember]
        public AbILogistic logistic;

        /// <summary>
        /// Creating an empty logistic object here lets new headers be filled without a null check,
        /// but DataContractSerializer does not run constructors when it deserializes, so on a
        /// received header logistic is null unless the payload supplied it.
        /// </summary>
        public AbDocumentHeaderInfo()
        {
            this.logistic = new AbILogistic();
        }
    }
}
