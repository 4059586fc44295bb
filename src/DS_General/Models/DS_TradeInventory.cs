/*
 * Data contract for one item line, an item reference with qty, rate, amount and Charges; the
 * constructor creates item so a new row never holds it null.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbILedgerInvestmentDetail
    {
        [DataMember]
        public AbIIDValue item;
        [DataMember]
        public double qty;
        [DataMember]
        public double rate;
        [DataMember]
        public double amount;
        [DataMember]
        public double Charges;

        public AbILedgerInvestmentDetail()
        {
            item = new AbIIDValue();
        } 
    }
}
