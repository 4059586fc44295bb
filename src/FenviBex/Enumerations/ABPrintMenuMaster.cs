/*
 * Gives each printable document or master screen a fixed integer, using Et_ names for entries and
 * Mst_ names for masters, and marks the enum as a data contract so these members can be
 * serialized. Every member has an explicit value, so source order does not matter and members can
 * be moved without changing any number. The values are not contiguous: Et_ members run from 1 into
 * the low hundreds, Mst_ members sit in the two-thousands, and the highest value is 6804.
 */
using SmartAssembly.Attributes;
using System.Runtime.Serialization;

namespace FenviBex
{
	/// <summary>
	/// The contract name is fixed by Name, so renaming the C# type would not change what is
	/// written. Renaming a member would change it, because EnumMember without a Value writes the
	/// member name.
	/// </summary>
	[DoNotObfuscate]
	[DoNotObfuscateType]
	[DataContract(Name = "ABPrintMenuMaster")]
	public enum ABPrintMenuMaster
	{
		/// <summary>
		/// Under a data contract, a member without EnumMember cannot be serialized, so a new member
		/// needs the attribute as well as an unused value. None at zero is also the default of the
		/// type.
		/// </summary>
		[EnumMember]
		None = 0,

		[EnumMember]
		Et_Estimate = 1,

		/// <summary>
		/// Et_EmployeeRemark is 158 even though it sits between 1 and 2 in source order, because
		/// its explicit value sets its number, not its position.
		/// </summary>
		[EnumMember]
		Et_EmployeeRemark = 158,

		[EnumMember]
		Et_SalesOrder = 2,

		[EnumMember]
		Et_Dispatch = 3,

		[EnumMember]
		Et_SalesReturnChallan = 11,

		[EnumMember]
		Et_PurchaseReturnChallan = 170,

		[EnumMember]
		Et_SalesInvoice = 4,

		[EnumMember]
		Et_CreditNote = 5,

		[EnumMember]
		Et_DebitNote = 6,

		[EnumMember]
		Et_PaymentReceipt = 7,

		[EnumMember]
		Et_SalesReturn = 8,

		[EnumMember]
		Et_PurchaseOrder = 16,

		[EnumMember]
		Et_PurchaseRequisition = 15,

		[EnumMember]
		Et_ABCRM_Lead = 150,

		[EnumMember]
		Et_GoodsReceiptNote = 17,

		[EnumMember]
		Et_PurchaseBill = 18,

		[EnumMember]
		Et_PurchaseCreditNote = 19,

		[EnumMember]
		Et_PurchaseDebitNote = 20,

		[EnumMember]
		Et_PurchaseReturn = 21,

		[EnumMember]
		Et_BillPayment = 22,

		[EnumMember]
		Et_ReceiptsPaymentVoucher = 36,

		[EnumMember]
		Et_BankReceiptsVoucher = 31,

		[EnumMember]
		Et_BankPaymentVoucher = 32,

		[EnumMember]
		Et_CashReceiptsVoucher = 29,

		[EnumMember]
		Et_CashPaymentVoucher = 30,

		[EnumMember]
		Et_TransferJournal = 33,

		[EnumMember]
		Et_InterBranchFundTransfer = 169,

		[EnumMember]
		Et_JournalVoucher = 34,

		[EnumMember]
		Et_SalesJournal = 112,

		[EnumMember]
		Et_SalesDebitNoteJournal = 113,

		[EnumMember]
		Et_SalesCreditNoteJournal = 114,

		[EnumMember]
		Et_PurchaseJournal = 115,

		[EnumMember]
		Et_PurchaseDebitNoteJournal = 116,

		[EnumMember]
		Et_PurchaseCreditNoteJournal = 117,

		[EnumMember]
		Et_MYM_AdjustmentEntry = 177,

		[EnumMember]
		Et_ExpenseJournal = 35,

		[EnumMember]
		Et_StockAdjustment = 40,

		[EnumMember]
		Et_PhysicalStockTaking = 168,

		[EnumMember]
		Et_InterBranchIssue = 41,

		[EnumMember]
		Et_InterBranchReceipt = 42,

		[EnumMember]
		Et_InterBranchIssueRequest = 43,

		[EnumMember]
		Et_MaterialIssue = 44,

		[EnumMember]
		Et_MaterialReceipt = 45,

		[EnumMember]
		Et_IssueRequestFromSite = 182,

		[EnumMember]
		Et_MaterialIssueAtSite = 183,

		[EnumMember]
		Et_ProjectSiteMaterialTransfer = 185,

		[EnumMember]
		Et_ProjectMaterialBOQ = 186,

		[EnumMember]
		Et_MaterialReceivedBackFromSite = 184,

		[EnumMember]
		Et_MaterialIssueForJobWork = 46,

		[EnumMember]
		Et_MaterialReceivedAfterJobWork = 47,

		[EnumMember]
		Et_JobWorkOutwardInvoice = 48,

		[EnumMember]
		Et_MaterialReceivedForJobWork = 77,

		[EnumMember]
		Et_MaterialIssueAfterJobWork = 78,

		[EnumMember]
		Et_JobWorkInwardInvoice = 79,

		[EnumMember]
		Et_Jobcard = 80,

		[EnumMember]
		Et_MaterialIssueAgainstJobcard = 81,

		[EnumMember]
		Et_MaterialReceivedAgainstJobcard = 82,

		[EnumMember]
		Et_InvoiceAgainstJobcard = 83,

		[EnumMember]
		Et_LeaveApplication = 51,

		[EnumMember]
		Et_EndOfService = 61,

		[EnumMember]
		Et_POSDayStartClose = 176,

		[EnumMember]
		Et_PDCIssued = 103,

		[EnumMember]
		Et_PDCReceipt = 102,

		[EnumMember]
		Et_POSOrder = 65,

		[EnumMember]
		Et_POSAlterationOrder = 67,

		[EnumMember]
		Et_POSAlterationDelivery = 68,

		/// <summary>
		/// Mst_EmployeeMaster sits among the Et_ members but has a value in the master range, 2105.
		/// </summary>
		[EnumMember]
		Mst_EmployeeMaster = 2105,

		[EnumMember]
		Et_POSInvoice = 66,

		[EnumMember]
		Et_Production_Assembling = 85,
		/// <summary>
		/// The six cashew production entries use the consecutive values 250 to 255.
		/// </summary>
		[EnumMember]
		Et_CashewProductionPlanning = 250,

		[EnumMember]
		Et_CashewProductionBoiling = 251,

		[EnumMember]
		Et_CashewProductionCutting = 252,

		[EnumMember]
		Et_CashewProductionHumidityBorma = 253,

		[EnumMember]
		Et_CashewProductionPeeling = 254,

		[EnumMember]
		Et_CashewProductionNanoGrading = 255,

		[EnumMember]
		Et_DisAssembling = 86,

		[EnumMember]
		Et_IssueRequestFromProductionFloor = 87,

		[EnumMember]
		Et_MaterialIssueToProductionFloor = 88,

		[EnumMember]
		Et_MaterialReceivedFromProductionFloor = 89,

		[EnumMember]
		Et_SubscriptionLicense = 101,

		/// <summary>
		/// The customer and vendor masters are 2101 and 2102, the price lists are 2201 and 2202,
		/// and the job-work rates are 2205 and 2206.
		/// </summary>
		[EnumMember]
		Mst_Customer = 2101,

		[EnumMember]
		Mst_Vendor = 2102,

		[EnumMember]
		Mst_PriceList_Purchase = 2202,

		[EnumMember]
		Mst_PriceList_Sales = 2201,

		[EnumMember]
		Et_MarketPlacePayment = 9,

		[EnumMember]
		Et_GSTAdjustmentVoucher = 37,

		[EnumMember]
		Et_GSTITCReversal = 109,

		[EnumMember]
		Mst_ItemMaster = 2103,

		[EnumMember]
		Mst_JobworkOutwardRate = 2206,

		[EnumMember]
		Mst_JobworkInwardRate = 2205,

		[EnumMember]
		Et_LeaveEncashment = 60,

		[EnumMember]
		Et_TimeSheet = 52,

		[EnumMember]
		Et_ExpenseClaim = 53,

		[EnumMember]
		Et_POSPaymentReceipt = 72,

		/// <summary>
		/// The doubled Et_ prefix is part of the member name, so it is also part of the serialized
		/// text.
		/// </summary>
		[EnumMember]
		Et_Et_POSTenderSettlement = 110,

		[EnumMember]
		Et_ItemWeighment = 74,

		[EnumMember]
		Mst_BillOfMaterial = 2200,

		[EnumMember]
		Mst_AssetItem = 2053,

		[EnumMember]
		Et_InventoryToAsset = 75,

		[EnumMember]
		Et_AssetToInventory = 90,

		[EnumMember]
		Et_AssetTransfer = 76,

		/// <summary>
		/// The last two members fall outside both the Et_ and Mst_ ranges, at 5403 and 6804.
		/// </summary>
		[EnumMember]
		abCRM_ManageContact = 5403,

		[EnumMember]
		CRM_DownloadPartnerCertificate = 6804,
	}
}
