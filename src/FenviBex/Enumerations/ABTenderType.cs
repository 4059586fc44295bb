/*
 * Tender kinds, with Cash to CreditNote numbered implicitly from 0 to 7. The explicit values from
 * AdvanceOrder at 8 to PhonePe at 16 continue that sequence. None is set apart at 99, so it is not
 * the zero default.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABTenderType
	{				
		Cash=0,
		CreditCard,
		DebitCard,
		GiftVoucher,
		LoyaltyPoint,
		Cheque,
		PrepaidCard,
		CreditNote,
		AdvanceOrder = 8,
		MobiKwik = 9,
		BajajFinance = 10,
		PayTM = 11,
		CreditSales = 12,
		AmazonPayment = 13,
		UPIPayment = 14,
		Razorpay = 15,
		PhonePe = 16,
		None = 99
	}
}
