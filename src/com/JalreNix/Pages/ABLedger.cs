/*
 * Data contract of loan details for a ledger: whether it is a loan account, an address, a pan, a
 * roi value, and the AbLoanCalculation and AbLoanCompoundingOn settings.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbILedgerLoanInfo
    {
        [DataMember]
        public bool is_loan_account;

        [DataMember]
        public string address;

        [DataMember]
        public string pan;
        
        [DataMember]
        public double roi;

        [DataMember]
        public AbLoanCalculation calculation;

        [DataMember]
        public AbLoanCompoundingOn compounding_on;
    }
}
