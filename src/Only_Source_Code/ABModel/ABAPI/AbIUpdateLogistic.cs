/*
 * Carries logistics and shipping details, keyed by id, to be applied to an existing record. It is
 * a plain data contract with no methods and does not implement IABAPIClasses, so no defaulting or
 * validation runs on it here.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIUpdateLogistic
    {
        [DataMember()]
        public string id;
        [DataMember()]
        public string udf1;
        [DataMember()]
        public string udf2;
        [DataMember()]
        public string udf3;
        [DataMember()]
        public string udf4;
        [DataMember()]
        public string udf5;
        [DataMember()]
        public string gstn_no;
        [DataMember()]
        public string vehicle_no;
        [DataMember()]
        public string shipping_tracking_no;
        [DataMember()]
        public string shipping_company_id;
        [DataMember()]
        public double shipping_charges;
        [DataMember()]
        public string document_through;
        [DataMember()]
        public string irn;
        [DataMember()]
        public string ack_no;
        [DataMember()]
        public string ack_date;
        /// <summary>
        /// Members marked IsRequired = false, here and on the e-way bill fields below, may be
        /// missing from incoming data and are then left at their default value of null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string shipping_date;
        [DataMember()]
        public string sign_qr_code;
        [DataMember(IsRequired = false)]
        public string eway_bill_no;
        [DataMember(IsRequired = false)]
        public string eway_bill_date;
        [DataMember(IsRequired = false)]
        public string eway_valid_upto;
    }
}
