/*
 * Describes one opening financial balance: a debit or credit amount for a ledger and optional
 * party at a location. It has five optional attribute ids and a flag that marks the line as
 * receivable or payable.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIOpeningFinancial
    {
        [DataMember]
        public string location_id;
        [DataMember]
        public string ledger_id;
        [DataMember]
        public string party_id;
        [DataMember(IsRequired = false)]
        public string attrib_id_1;
        [DataMember(IsRequired = false)]
        public string attrib_id_2;
        [DataMember(IsRequired = false)]
        public string attrib_id_3;
        [DataMember(IsRequired = false)]
        public string attrib_id_4;
        [DataMember(IsRequired = false)]
        public string attrib_id_5;
        [DataMember]
        public AbDebitCredit debit_credit;
        [DataMember]
        public bool is_ar_ap;
        /// <summary>
        /// The amount's direction comes from debit_credit, so the value itself need not carry a
        /// sign.
        /// </summary>
        [DataMember]
        public double amount;
    }
}
