/*
 * Data contract for one ledger line: parent, ledger name, party-ledger flag, amount, tax type and
 * duty type.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;
    
    [DataContract]
	public class AbTallyLedgerDetail
	{
		[DataMember]
		public string PARENT;
		[DataMember]
		public string LEDGERNAME;
		[DataMember]
		public bool ISPARTYLEDGER;		
		[DataMember]
		public double AMOUNT;				
		[DataMember]
		public string TAXTYPE;
		[DataMember]
		public string DUTYTYPE;
	}
}
