/*
 * Print kinds numbered implicitly from Voucher at 0 through PackingLabel at 5.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABPrintType
	{
		Voucher = 0,
		Barcode,
		Cheque,
		PacketBarcode,
		BundleMainItem,
		PackingLabel
	}
}
