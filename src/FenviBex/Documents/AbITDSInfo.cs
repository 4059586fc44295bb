/*
 * Holds a TDS deduction as supplied: section and ledger references, gross amount, rate and
 * deducted amount.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
	[DataContract]
	public class AbITDSInfo
	{
		[DataMember]
		public AbIIDValue section;

		[DataMember]
		public AbIIDValue ledger;

		[DataMember]
		public double gross_amount;

		[DataMember]
		public double rate;

		[DataMember]
		public double tds_amount;

		public AbITDSInfo()
		{
			section = new AbIIDValue();
			ledger = new AbIIDValue();
		}

		public void SetDefaultValuesAndCleanData()
		{
			if (section == null)
			{
				section = new AbIIDValue();
			}
			if (ledger == null)
			{
				ledger = new AbIIDValue();
			}
		}

		/// <summary>
		/// section and ledger are updated through SetValue on this object's own instances rather
		/// than reassigned, so both must be non-null on each side.
		/// </summary>
		public void CopyFrom(AbITDSInfo copyfrom)
		{
			section.SetValue(copyfrom.section);
			ledger.SetValue(copyfrom.ledger);
			this.gross_amount = copyfrom.gross_amount;
			this.rate = copyfrom.rate;
			this.tds_amount = copyfrom.tds_amount;
		}
	}
}
