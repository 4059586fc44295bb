/*
 * Access rights for menus, masters, transactions and reports, held in separate numeric blocks:
 * master rights use 6 to 10, transaction rights use 21 to 27, and report rights use 31 to 33. The
 * gaps between the blocks, and after AdminAllowed at 1, have no named members.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABRightTypeMaster
	{
		MenuAvailable				= 0,
		AdminAllowed 				= 1,
		MasterNew					= 6,
		MasterModify				= 7,
		MasterDelete				= 8,
		MasterPrint					= 9,
		MasterExport				= 10,
		TransactionNew				= 21,
		TransactionModify			= 22,
		TransactionDelete			= 23,
		TransactionPrint			= 24,
		TransactionExport			= 25,
		TransactionSchedule			= 26,
		TransactionBulkDelete		= 27,
		ReportPrint					= 31,
		ReportExport				= 32,
		ReportSchedule				= 33
	}
}
