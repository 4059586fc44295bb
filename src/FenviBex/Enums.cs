/*
 * Declares shared enumerations for options, statuses, types and result codes. They hold no logic,
 * so other code picks a member and may store, compare or send it by its number or its name. Most
 * enums number their members implicitly from zero in declaration order, so inserting a member in
 * the middle renumbers everything after it, while appending keeps existing numbers. Several enums
 * set explicit values with gaps, and some members continue implicitly from the explicit value just
 * above them. APIReturnCode alone is marked as a data contract for serialization.
 */
namespace FenviBex
{
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABTimesheetBillingOption
	{
		/// <summary>
		/// Values are 0, 1 and 2 with no Flags attribute, so EmployeeActivityWise is its own value
		/// and not a combination. EmployeeWise | ActivityWise is 0 | 1 = 1, which is ActivityWise.
		/// </summary>
		EmployeeWise,
		ActivityWise,
		EmployeeActivityWise
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABTimesheetInputMode
	{
	   /// <summary>
	   /// MultiEmployeeDate (2) is a separate member, not the bitwise union of the first two:
	   /// MultiEmployee | MultiDate gives 0 | 1 = 1, which is MultiDate.
	   /// </summary>
	   MultiEmployee,
	   MultiDate,
	   MultiEmployeeDate
	}
	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABTrainingLevelStatus
	{
		/// <summary>
		/// Implicit values run 0 to 5, so AllOpen is 5 and is an ordinary member. Nothing in the
		/// type groups Open and Hold under it, so code reading the value must handle that case
		/// itself.
		/// </summary>
		Open,
		Close,
		Hold,
		ClosedNCL,
		ClosedNotRequired,
		AllOpen
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABTransactionActionType
	{
		/// <summary>
		/// Values run 0 to 5 in declaration order. CustomerRemark is 5, so a range check such as
		/// value &lt;= Restore leaves it out.
		/// </summary>
		Create,
		Edit,
		Delete,
		Cancel,
		Restore,
		CustomerRemark
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABTreatMultidetailAs
	{
		SerialNo,
		Lot,
		ItemProperty
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABUnitOption
	{
		/// <summary>
		/// Numbered 0 to 3 like ABUnitType below, but the members do not mean the same thing at the
		/// same number. Casting Both_Direct_And_Pack_Ratio_Based (3) to ABUnitType gives
		/// GrossWeight, so convert between the two by an explicit mapping.
		/// </summary>
		StockUnit,
		Stock_PackUnit,
		Stock_Pack_GPackUnit,
		Both_Direct_And_Pack_Ratio_Based
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABUnitType
	{
		/// <summary>
		/// StockUnit is 0, so an unset field of this type reads as StockUnit. GrossWeight is 3.
		/// </summary>
		StockUnit,
		PackUnit,
		GPackUnit,
		GrossWeight
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABVendorLabel
	{
		/// <summary>
		/// Implicit values 0 to 4; Supplier is the default value 0.
		/// </summary>
		Supplier,
		Vendor,
		Jobber,
		Contractor,
		Merchant
	}
	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABWarehouseOption
	{
		/// <summary>
		/// NotRequired is 0, so default(ABWarehouseOption) and an unassigned field mean no
		/// warehouse level is chosen.
		/// </summary>
		NotRequired,
		DocumentLevel,
		LineLevel
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABWarehouseType
	{
		Finish,
		RawMaterial,
		Scrap,
		Rejection,
		ConsigneeStock,
		StockWithConsignor,
		ProductionFloor_WIP,
		ClientMaterial,
		ServiceVendor,
		/// <summary>
		/// Others is 9 but is not the last member: Reserve is 10 and InternalQualityChecking is 11.
		/// A check such as value &lt;= Others therefore leaves out the last two categories.
		/// </summary>
		Others,
		Reserve,
		InternalQualityChecking
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABWhatsAppSendType
	{
		WhatsAppWeb,
		WhatsAppBusiness
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum ABZoomLevelFromFinStatement
	{
		/// <summary>
		/// Values 0 to 3 in declaration order. BranchMonthBreakup is 3 and is a distinct member,
		/// not Branch plus Month combined as flags.
		/// </summary>
		Ledger,
		BranchBreakup,
		MonthBreakup,
		BranchMonthBreakup
	}

	/// <summary>
	/// The contract name is given explicitly, so the name written by the data contract serializer
	/// stays APIReturnCode even if the CLR type is renamed.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[System.Runtime.Serialization.DataContractAttribute(Name = "APIReturnCode")]
	public enum APIReturnCode
	{
		/// <summary>
		/// Each member carries EnumMember without a Value, so the data contract serializer writes
		/// the member name rather than its number. Renaming a member changes what is sent, and a
		/// member added without this attribute cannot be serialized under the data contract.
		/// </summary>
		[System.Runtime.Serialization.EnumMember()]
		Ok = 0,
		[System.Runtime.Serialization.EnumMember()]
		UserAlreadyRegistered = 1,
		[System.Runtime.Serialization.EnumMember()]
		DefaultData = 2,
		/// <summary>
		/// Non-error codes 0 to 2 sit apart from the error block, which starts at 5000. Error
		/// numbers are explicit and have gaps: 5005 and 5006, 5018 and 5019, and 5022 to 5027 are
		/// unused, so new codes need an explicit value to keep numbers stable.
		/// </summary>
		[System.Runtime.Serialization.EnumMember()]
		Error = 5000,
		[System.Runtime.Serialization.EnumMember()]
		DuplicateUserName = 5001,
		[System.Runtime.Serialization.EnumMember()]
		InvalidData = 5002,
		[System.Runtime.Serialization.EnumMember()]
		InvalidEmail = 5003,
		[System.Runtime.Serialization.EnumMember()]
		InvalidPassword = 5004,
		[System.Runtime.Serialization.EnumMember()]
		SubscriptionExpired = 5007,
		[System.Runtime.Serialization.EnumMember()]
		SubscriptionAllowedValueExceeded = 5008,
		[System.Runtime.Serialization.EnumMember()]
		UserNameCannotBeLeftBlank = 5009,
		[System.Runtime.Serialization.EnumMember()]
		NoRecordFound = 5010,
		[System.Runtime.Serialization.EnumMember()]
		DefaultCompanyNotSetForTheUser = 5011,
		[System.Runtime.Serialization.EnumMember()]
		InvalidUserNameOrPassword = 5012,
		[System.Runtime.Serialization.EnumMember()]
		CompnayOrUserNotSavedInDatabase = 5013,
		[System.Runtime.Serialization.EnumMember()]
		NoCompanyAllocatedtoUser = 5014,
		[System.Runtime.Serialization.EnumMember()]
		EnterpriseMismatch = 5015,
		[System.Runtime.Serialization.EnumMember()]
		UserMismatch = 5016,
		[System.Runtime.Serialization.EnumMember()]
		InvalidHeader = 5017,
		[System.Runtime.Serialization.EnumMember()]
		SubscriptionInformationNotExist = 5020,
		[System.Runtime.Serialization.EnumMember()]
		UserPermissionNotExist = 5021,
		[System.Runtime.Serialization.EnumMember()]
		FinanceSetupNotExist = 5028,
		[System.Runtime.Serialization.EnumMember()]
		HRPayrollSetupNotExist = 5029,
		[System.Runtime.Serialization.EnumMember()]
		CompaniesListofEnterpriseNotExist = 5030,
		[System.Runtime.Serialization.EnumMember()]
		CompanyAccountingPeriodNotExist = 5031,
		[System.Runtime.Serialization.EnumMember()]
		CompanyGeneralSetUpNotExist = 5032,
		[System.Runtime.Serialization.EnumMember()]
		HRPayrollOvertimeNotExist = 5039,
		[System.Runtime.Serialization.EnumMember()]
		HRPayrollOthersNotExist = 5040,
		[System.Runtime.Serialization.EnumMember()]
		HRPayrollITRulesNotExistForTheYear = 5041,
		[System.Runtime.Serialization.EnumMember()]
		EmailIdAlreadyExists = 5042,
		[System.Runtime.Serialization.EnumMember()]
		EditListDataNotExist = 5043,
		[System.Runtime.Serialization.EnumMember()]
		CompanyAlreadySubscribed = 5044,
		[System.Runtime.Serialization.EnumMember()]
		StateDataDoesNotExist = 5045,
		[System.Runtime.Serialization.EnumMember()]
		CityDataDoesNotExist = 5046,
		[System.Runtime.Serialization.EnumMember()]
		DataNotExist = 5057,
		[System.Runtime.Serialization.EnumMember()]
		FileSizeExceeded = 5058,
		[System.Runtime.Serialization.EnumMember()]
		ReferenceExist = 5059,
		[System.Runtime.Serialization.EnumMember()]
		InsufficientBalance = 5060,
		/// <summary>
		/// A member appended after this one without an explicit value would take 5062, the previous
		/// value plus one.
		/// </summary>
		[System.Runtime.Serialization.EnumMember()]
		EnterpriseRegistrationNotVerified = 5061
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbActivityDateFilter
	{
		/// <summary>
		/// All Date
		/// </summary>
		All,
		/// <summary>
		/// Displays due activities pending on the selected date, even if their dates have been exceeded
		/// </summary>
		PendingAsOn,
		/// <summary>
		/// Only for Today's activities
		/// </summary>
		ForToday,
		/// <summary>
		/// Only for Post Dated activities from current date
		/// </summary>
		PostDated
	}

	/// <summary>
	/// Pending is 0, so default(AbApprovalStatus) and any unassigned field of this type read as
	/// Pending.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbApprovalStatus
	{
		/// <summary>
		/// Pending
		/// </summary>
		Pending,
		/// <summary>
		/// Approved
		/// </summary>
		Approved,
		/// <summary>
		/// Rejected
		/// </summary>
		Rejected
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbApprovalType
	{
		/// <summary>
		/// Location wise to get Approved for Customers
		/// </summary>
		Locationwise,
		/// <summary>
		/// Salesman 'Reporting To' is for privilege to customers
		/// </summary>
		SalesmanReportingTo,
		/// <summary>
		/// Employee 'Reporting To' is for privilege to customers
		/// </summary>
		EmployeeReportingTo
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbAttachmentMode
	{
		/// <summary>
		/// SaveOnFTP is 0 and so is the default value of the type. SaveOnUserServiceURL is 4.
		/// </summary>
		SaveOnFTP,
		SaveInDatabase,
		SaveOnUserDefinedMDBPath,
		SaveOnDefaultPath,
		SaveOnUserServiceURL
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbAttributeWHColumnar
	{
		/// <summary>
		/// Values are written out and are not in declaration order: All is 0, First_Four is 4 and
		/// First_Three is 3, each matching the count in its name. The trailing comma after the last
		/// member adds nothing.
		/// </summary>
		All = 0,
		First_Four = 4,
		First_Three = 3,
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBalanceFigure
	{
		/// <summary>
		/// Values run 0 to 2. CreditNegativeSign is the default value 0.
		/// </summary>
		CreditNegativeSign,
		CreditBracket,
		DrCrSymbol
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBarcodeBasedOn
	{
		VoucherBased,
		FixValueBased
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBarcodeMultiplier
	{
		/// <summary>
		/// None is 0, so the default value of the type means no multiplier. GrandPackQty is 3.
		/// </summary>
		None,
		Quantity,
		PackQuantity,
		GrandPackQty
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBarcodeType
	{
		/// <summary>
		/// SerialNumber is 2 here but 1 in AbBarcodeTypeNew. Casting between the two enums by
		/// number maps SerialNumber to AttributeBasedUniqueBarcode, so convert them by name.
		/// </summary>
		ItemCode,
		UniqueBarcode,
		SerialNumber,
		Batch,
		LineLevelBarcode
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBarcodeTypeNew
	{
		/// <summary>
		/// Implicit values 0 to 5. ItemMaster is 3 and JewelleryTag is 5.
		/// </summary>
		LineItem,
		SerialNumber,
		AttributeBasedUniqueBarcode,
		ItemMaster,
		SubItemMaster,
		JewelleryTag
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBarcodeVoucherType
	{
		/// <summary>
		/// None takes 0 implicitly because it is first and has no value. Every other member has an
		/// explicit value, in no numeric order and spread from 4 to 2109, so position in the list
		/// says nothing about the number. Any int can still be cast to this type; Enum.IsDefined
		/// tells whether it names a member.
		/// </summary>
		None,
		FixBarcode = 1067,
		GoodsReceiptNote = 17,
		InterBranchReceipt = 42,
		ItemMaster = 2103,
		MaterialReceipt = 45,
		MaterialReceivedBackFromSite = 184,
		MaterialReceivedAfterJobWork = 47,
		OpeningStock = 1048,
		Production_Assembling = 85,
		Purchase_Bill = 18,
		SalesInvoice = 4,
		PurchaseOrder = 16,
		ReceivedFromProductionFloor = 89,
		StockAdjustment = 40,
		SubItemMaster = 2109
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBatchDetailAttribute
	{
		/// <summary>
		/// Implicit values 0 to 8, so DealerRate is 5 here but 2 in AbBatchRateCategory. Members
		/// with the same name in the two enums do not share numbers.
		/// </summary>
		ManufacturerName,
		ManufacturerDate,
		ExpiryDate,
		RetailRate,
		WholesaleRate,
		DealerRate,
		Remark,
		Scheme,
		Barcode
	}
	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBatchRateCategory
	{
		/// <summary>
		/// Values 0 to 4: Retail 0, Wholesale 1, DealerRate 2, MRP 3, PurchaseRate 4.
		/// </summary>
		Retail,
		Wholesale,
		DealerRate,
		MRP,
		PurchaseRate
	}
	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBillOutstandingType
	{
		/// <summary>
		/// Bill is 0, the default value; Adhoc is 2.
		/// </summary>
		Bill,
		Payment,
		Adhoc
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbBlogType
	{
		FenteMex,
		Expert,
		Update,
		SmallBusiness,
		Tech
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCOATemplate
	{
		Corporate,
		NonCorporate,
		MiddleEast
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCVSS_ReportType
	{
		/// <summary>
		/// None is 0, so the default value of the type selects no report.
		/// </summary>
		None,
		PendingOrder,
		InvoiceList,
		Ledger,
		BillOutstanding
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCalculatePurchaseMarkup
	{
		PurchasePrice,
		CostPrice,
		MRPReduce
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCashBankType
	{
		/// <summary>
		/// General is 0, so the default value is neither Cash nor Bank.
		/// </summary>
		General,
		Cash,
		Bank
	}

	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCashFreeTransferMode
	{
		/// <summary>
		/// Names are lowercase as written, so ToString returns them in lowercase. Enum.Parse
		/// without ignoreCase accepts only the exact lowercase spelling.
		/// </summary>
		banktransfer,
		upi,
		paytm,
		amazonpay,
		card
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCessCalculation
	{
		/// <summary>
		/// Values 0 to 3; OnAmount is the default.
		/// </summary>
		OnAmount,
		OnQty,
		FixAmount,
		OnMRP
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCheckUniqueRefNo
	{
		/// <summary>
		/// NotRequired is 0, so the default value turns the uniqueness check off. Partywise,
		/// Branchwise and Overall are 1 to 3.
		/// </summary>
		NotRequired,
		Partywise,
		Branchwise,
		Overall
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]

	public enum AbCityType
	{
		/// <summary>
		/// Metro is 0 and NonMetro is 1; an unset value reads as Metro.
		/// </summary>
		Metro,
		NonMetro
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbColumnAlignment
	{
		Left,
		Right,
		Center
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCommunicationModule
	{
		/// <summary>
		/// Implicit values 0 to 11; Common is the default and AdvanceConfiguration is 11.
		/// </summary>
		Common,
		Sales,
		Finance,
		Purchase,
		Inventory,
		POS,
		Asset,
		HRPayroll,
		Report,
		MIS,
		Configuration,
		AdvanceConfiguration
	}

	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCopyCompanyMode
	{
		/// <summary>
		/// Values 0 to 4 in declaration order. SetupMasterAndOpening (3) comes after
		/// SetupMasterAndTransaction (2), so treat the modes as distinct choices rather than
		/// ranking them with &lt; or &gt;.
		/// </summary>
		SetupOnly,
		SetupAndMaster,
		SetupMasterAndTransaction,
		SetupMasterAndOpening,
		FullData
	}
	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCurrencyStyle
	{
		/// <summary>
		/// CurStyleNone is 0 and CurStyleIndian is 2, while AbCurrencyWordMapping.India below is 0.
		/// Casting between these two enums by number turns CurStyleNone into India.
		/// </summary>
		CurStyleNone,
		CurStyleInternational,
		CurStyleIndian
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCurrencyWordMapping
	{
		India,
		International
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCustomerFeedback_AutoManual
	{
		/// <summary>
		/// Auto is 0, the default value; Manual is 1.
		/// </summary>
		Auto,
		Manual
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCustomerFeedback_FailedAction
	{
		/// <summary>
		/// Implicit values 0 to 6, with NotConnected as the default. WrongNo is 6 and comes after
		/// Other (4).
		/// </summary>
		NotConnected,
		SwitchOff,
		NotPicked,
		Disconnected,
		Other,
		CallBusy,
		WrongNo
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCustomerFeedback_Status
	{
		/// <summary>
		/// Successfully Connected And Feedback Not Closed
		/// </summary>
		Open,
		/// <summary>
		/// Successfully Connected And Feedback Closed
		/// </summary>
		Closed
	}

	/// <summary>
	/// Implicit values run 0 to 9 in declaration order, so NotUsingFor45Days is 8 and
	/// NotUsingFor90Days is 9. The day counts in the names are not the member values.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbCustomerFeedback_Type
	{
		/// <summary>
		/// Following issues/factor observed during installation
		/// </summary>
		Initialization,
		/// <summary>
		/// Customer is using software for the first time
		/// </summary>
		UseTo,
		/// <summary>
		/// System is Looks to be more stable
		/// </summary>
		Stable,
		/// <summary>
		/// According to the use transaction of system is going good
		/// </summary>
		GoingFine,
		/// <summary>
		/// Any issues with program usability
		/// </summary>
        AnyIssue,
        /// <summary>
        /// Expired Due
        /// </summary>
        ExpiringSoon,
        /// <summary>
        /// Change any feedback type from 'UI' or 'Edit'
        /// </summary>
        ByCustomer,
        /// <summary>
        /// Special : Using from which datetime
        /// </summary>
        Special,
        /// <summary>
        /// NotUsingFor45Days
        /// </summary>
        NotUsingFor45Days,
        /// <summary>
        /// NotUsingFor90Days
        /// </summary>
        NotUsingFor90Days
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDWR_Activity
	{
		/// <summary>
		/// Explicit values 0 to 11 equal what implicit numbering would give. Because they are
		/// written out, reordering the lines does not change any member's number.
		/// </summary>
		Other = 0,
		PartnerVisit = 1,
		CustomerVisit = 2,
		CalledCall = 3,
		PromotionalActivity = 4,
		AssociationEngagement = 5,
		MeetingWithPartnerProspect = 6,
		MeetingWithCustomerProspect = 7,
		MeetingWithEminentPerson = 8,
		Webinar = 9,
		Seminar = 10,
		FollowupCalls = 11
	}
	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDashboardKeyFigureGroup
	{
		/// <summary>
		/// None to CashBankBalances take 0 to 9 implicitly. InvoiceCount is set to 12, so 10 and 11
		/// are unused, and the three members after it continue at 13, 14 and 15. ExpenseYTD here is
		/// 6, while the member of the same name in AbDashboardKeyFigures is 24.
		/// </summary>
		None,
		Sales,
		Purchase,
		SalesReturn,
		Receivables,
		Payables,
		ExpenseYTD,
		ExpenseMTD,
		CurrentAssetsLiabilities,
		CashBankBalances,
		InvoiceCount = 12,
		Customer_Vendor_Item_Count,
		EmployeeCount,
		HRCost
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDashboardKeyFigures
	{
		/// <summary>
		/// Values are set in blocks, with implicit members following each explicit start: SalesYTD,
		/// SalesMTD and SalesFTD are 0 to 2, Purchase starts at 5 and SalesReturn at 10. Later
		/// blocks continue the same way, ending with CurrentManpowerCTC at 70 through
		/// NoOfItemsBelowMinLevel at 74. Adding a member inside a block without a value shifts the
		/// numbers of the members after it in that block.
		/// </summary>
		SalesYTD,
		SalesMTD,
		SalesFTD,
		PurchaseYTD = 5,
		PurchaseMTD,
		PurchaseFTD,
		SalesReturnYTD = 10,
		SalesReturnMTD,
		SalesReturnFTD,
		Receivables = 15,
		CollectionFTD,
		CollectionMTD,
		Payables = 20,
		PaymentFTD,
		PaymentMTD,
		ExpenseYTD = 24,
		DirectExpenseYTD,
		IndirectExpenseYTD,
		ExpenseMTD = 29,
		DirectExpenseMTD,
		IndirectExpenseMTD,
		Capital_Investment = 34,
		CurrentAssetAsOn,
		CurrentLiabilityAsOn,
		CashBankBalanceAsOn = 40,
		CashBalanceAsOn,
		BankBalanceAsOn,
		StockValuationAsOn = 50,
		StockAtMinimumLevel,
		SalesCountYTD = 55,
		SalesCountMTD,
		SalesCountFTD,
		CustomerCount = 60,
		VendorCount,
		ItemCount,
		ActiveEmployee = 65,
		EmployeeLeftInMonth,
		EmployeeJoinedInMonth,
		CurrentManpowerCTC = 70,
		CurrentManpowerCTC_Salary,
		CurrentManpowerCTC_Wages,
		PartyBalance,
		NoOfItemsBelowMinLevel
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDashboardWidgetArea
	{
		KeyFigure,
		Widget
	}

	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDashboardWidgetDataType
	{
		/// <summary>
		/// NotRequired is 0, so the default value means no widget data; ImageGallery is 7.
		/// </summary>
		NotRequired,
		Grid,
		LineChart,
		BarChart,
		DonutChart,
		PieChart,
		Notification,
		ImageGallery
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDashboardWidgetType
	{
		/// <summary>
		/// Declaration order does not follow the numbers, so each member has an explicit value or
		/// takes one more than the member above it. For example, ABCRM_LeadStatus is 50 and the
		/// next three are 51 to 53, and ProductTypeWiseTotalConversion is 101 with the rest running
		/// to SupportSummary at 112. None is 0, and no two members share a value.
		/// </summary>
		None,
		Top6ItemSalesProfitForTheYear = 12,
		StockAgeingValue = 14,
		Top6ItemStockValue,
		Last6TransactionOfItem = 22,
		ItemStockWarehouseWise = 28,
		Last6MonthDirectExpense_Monthwise = 3,
		Last6MonthOperationalExpense_Monthwise = 4,
		Last6MonthIncomeExpense_Monthwise = 47,
		Last6MonthsSales_Monthwise = 5,
		Top6SalesmanSalesBasedOnAmountForTheYear = 8,
		Top6BranchSalesBasedOnAmountForTheYear = 9,
		Last6MonthsSalesAndCollection = 32,
		Last6SalesInvoiceDetail = 19,
		Top6ItemSalesInLast6MonthsBasedOnAmount = 2,
		Top6ItemSalesInLast30DaysBasedOnAmount = 58,
		Top6ItemGroupSalesInLast6MonthsBasedOnAmount = 7,
		PendingSalesOrderOfItem = 24,
		ReceivableAgeingSummaryAsOn = 10,
		PayableAgeingSummaryAsOn = 11,
		BillsOutStanding_Receivable = 20,
		Customer_Trial = 35,
		Vendor_Trial = 39,
		LedgerTrial = 49,
		CustomerOnWatch = 61,
		BillsOutStanding_Payable = 57,
		CashAndBankGLBalancesAsOn = 13,
		Last6MonthsCashInFlowOutFlow_Monthwise = 46,
		Last6MonthsPurchase_Monthwise = 16,
		Last6MonthsPurchaseAndPayments = 36,
		PendingPurchaseOrderOfItem = 26,
		Top6ItemPurchaseInLast6MonthsBasedOnAmount = 54,
		Last6PurchaseInvoiceDetail = 56,
		Top6BranchPurchaseBasedOnAmountForTheYear = 66,
		ABCRM_LeadStatus = 50,
		ABCRM_TeamStatus,
		ABCRM_SalesProjection,
		ABCRM_Top6Product,
		Last6MonthSalary_Monthwise = 21,
		TenderwiseSalesFTD = 62,
		TenderwiseSalesMTD,
		CounterwiseSalesFTD,
		CounterwiseSalesMTD,
		MainDashboard_KeyFigures = 31,
		Customer_Statistics = 33,
		Customer_KeyFigures,
		Vendor_Statistics = 37,
		Vendor_KeyFigures,
		DashboardDataNew_KeyFigures = 40,
		DashboardDataNew_AdditionalInfo = 45,
		Finance_KeyFigures = 48,
		CVSS_TotalOutstanding = 60,
		ProductTypeWiseTotalConversion = 101,
		ProductTypeWiseConversionForTheMonth,
		Last6Month_MonthwiseConversion,
		ManagerWiseConversionForTheMonth,
		LeadStatusForTheMonth,
		FeedbackStatusForTheMonth,
		OverallFeedbackStatus,
		SupportTicketStatusForTheMonth,
		SubscriptionStatus,
		ManagerWiseLeadStatus,
		MonthWiseRenewalDueVsDone,
		SupportSummary
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDataAccessRight
	{
		/// <summary>
		/// Values start at 1, so 0, the default value of the type, names no member. Enum.IsDefined
		/// returns false for it and ToString gives "0".
		/// </summary>
		SkipLocationAccess = 1,
		DefaultLocation = 2,
		DefaultCounter = 3,
		Salesman = 4,
		SkipChildCompanyAccess = 5,
		SkipWarehouseAccess = 6,
		SkipCounterAccess = 7,
		SkipBrandAccess = 8,
		DefaultWarehouse = 9,
		SkipPartyForTerritory = 10
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDataMaintenanceType
	{
		/// <summary>
		/// UpdateCostPriceInSales is 0 and UpdateStockBalance is 1.
		/// </summary>
		UpdateCostPriceInSales,
		UpdateStockBalance
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDataReportColumnDataType
	{
		/// <summary>
		/// Implicit values 0 to 9: Quantity is 6, MultiLineText is 7 and Guid is 9.
		/// </summary>
		String,
		Numeric,
		Date,
		Time,
		Currency,
		BaseCurrency,
		Quantity,
		/// <summary>
		/// Programming Reference: Replaced 'DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit'
		/// </summary>
		MultiLineText,
		Image,
		Guid
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDataReportGroupOperation
	{
		/// <summary>
		/// None
		/// </summary>
		None,
		/// <summary>
		/// Field is of numeric type and the sum of all its values is calculated.
		/// </summary>
        Sum,
		/// <summary>
		/// Count is 2 and Average is set to 5, so 3 and 4 are unused. RunningBalanceValue continues
		/// at 6.
		/// </summary>
		Count,
		Average = 5,
		RunningBalanceValue
	}

	
	/// <summary>
	/// Numbering starts at 1, so the default value 0 is not a predefined column.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDataReportPredefinedColumns
	{
		/// <summary>
		/// Running Balance In PC
		/// </summary>
		AbRunningBalance = 1,
		/// <summary>
		/// 'Column Caption : R.Balance FC'
		/// </summary>
		AbRunningBalanceFC = 2,
		/// <summary>
		/// 'Column Caption : SNo'
		/// </summary>
		AbSNo = 3
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDataReportRunningBalanceCalcMode
	{
		/// <summary>
		/// None is 0, the default; SortingChange is 2.
		/// </summary>
		None,
		GroupingChange,
		SortingChange
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDataReportViewClientType
	{
		/// <summary>
		/// Implicit values 0 to 2; AdvBandedGridView is the default.
		/// </summary>
		AdvBandedGridView,
		BandedGridView,
		CardView
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDateMaskSeperator
	{
		/// <summary>
		/// Implicit values 0 to 2; BackSlash is the default.
		/// </summary>
		BackSlash,
		Dot,
		Hypen
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDateTimeType
	{
		/// <summary>
		/// Implicit values 0 to 4: hh_mm is 3 and hh_mm_24 is 4. The underscores stand in place of
		/// separators because names cannot hold them.
		/// </summary>
		DD_MM_YYYY,
		DD_MM_YY,
		MM_DD_YYYY,
		hh_mm,
		hh_mm_24
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDayStartCloseRequired
	{
		/// <summary>
		/// NotRequired is 0, so the default value means no day start or close check;
		/// DayStartRequired is 4.
		/// </summary>
		NotRequired,
		PreviousDayCloseRequired,
		DayAlreadyClosed,
		DayStarted,
		DayStartRequired
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDebitCredit
	{
		/// <summary>
		/// Debit is 0 and Credit is 1, so an unset value reads as Debit.
		/// </summary>
		Debit,
		Credit
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDimensionAttribute
	{
		Length,
		Width,
		Height,
		Numbers
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDocumentPostAction
	{
		/// <summary>
		/// Pending is 0, the default; Cancel is 2.
		/// </summary>
		Pending,
		Post,
		Cancel
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDocumentRightBasedAction
	{
		/// <summary>
		/// Implicit values 0 to 7; View is the default and BulkDelete is 7.
		/// </summary>
		View,
		New,
		Edit,
		Delete,
		Print,
		Export,
		Schedule,
		BulkDelete
	}

	
	/// <summary>
	/// Open, Cancelled and Hold have the same numbers here (0, 1 and 4) as in
	/// AbDocumentStatusPrint. A cast between the two enums keeps those three, while 2 and 3 name no
	/// member in this enum.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDocumentStatus
	{
		/// <summary>
		/// <c>Status Number = 0</c>
		/// </summary>
		Open,
		/// <summary>
		/// <c>Status Number = 1</c>
		/// </summary>
		Cancelled,
		/// <summary>
		/// <c>Status Number = 4</c>
		/// </summary>
		Hold = 4
	}

    
	/// <summary>
	/// PartiallyProcessed and Processed fill 2 and 3 implicitly. ClosingDetail is set to 6, so 5 is
	/// unused, and ClosingSummary follows at 7.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbDocumentStatusPrint
	{
		/// <summary>
		/// <c>Status Number = 0</c>
		/// </summary>
		Open,
		/// <summary>
		/// <c>Status Number = 1</c>
		/// </summary>
		Cancelled,
		/// <summary>
		/// <c>Status Number = 2</c>
		/// </summary>
		PartiallyProcessed,
		/// <summary>
		/// <c>Status Number = 3</c>
		/// </summary>
		Processed,
		/// <summary>
		/// <c>Status Number = 4</c>
		/// </summary>
		Hold,
		/// <summary>
		/// <c>Status Number = 6</c>
		/// </summary>
		ClosingDetail = 6,
		/// <summary>
		/// <c>Status Number = 7</c>
		/// </summary>
		ClosingSummary
	}

	
	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbECommerceVendorType
	{
		/// <summary>
		/// Implicit values 0 to 5 in declaration order. Appending keeps existing numbers, while
		/// inserting shifts later ones.
		/// </summary>
		Amazon,
		Flipkart,
		Meesho,
		EasyEcom,
		Ajio,
		FirstCry
	}

	[SmartAssembly.Attributes.DoNotObfuscate()]
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	public enum AbEmail_AttachmentOption
	{
		/// <summary>
		/// NotRequired is 0, so the default value sends no attachment; Link is 2.
		/// </summary>
		NotRequired,
		Attachment,
		Link
	}
}
