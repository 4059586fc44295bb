/*
 * Data contract for one advance payment line: group and item identity, the amount, the taxable
 * value and the igst, cgst, sgst and cess components, each a stored double that nothing here
 * computes.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIAdvancePayment
    {
        [DataMember]
        public string group_id;
        [DataMember]
        public string group_name;
        [DataMember]
        public string item_id;
        [DataMember]
        public string item_name;
        [DataMember]
        public string item_code;
        [DataMember]
        public double amount;
        [DataMember]
        public double taxable;
        [DataMember]
        public double igst;
        [DataMember]
        public double cgst;
        [DataMember]
        public double sgst;
        [DataMember]
        public double cess;
        //Is required = False for previous version to work
        [DataMember(IsRequired = false)]
        public double state_cess;
    }
}
