/*
 * Turns one menu enum value into a display object through a single large switch. Each listed
 * member builds a fresh ABMenuOjectInfo from three arguments: the same enum value, a fixed English
 * caption and an empty string. Nothing is cached or kept between calls, so the order of calls does
 * not matter, and two calls for one member return two distinct objects built from identical
 * arguments. Some captions carry literal brace tokens such as {Customer} or {Supplier}, and they
 * come back exactly as written. Any value without its own case falls to the default arm, whose
 * caption is the enum value's ToString() text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenviBex
{
    public partial class ABConvertBusiness
    {
        /// <summary>
        /// The method depends only on its argument and reads or writes no field. Because
        /// AbMenuMaster is an enum, and so a value type, the argument can never be null. Every
        /// path, the default included, ends in a new-expression, so the caller never gets null
        /// back. Example: Act_Save yields an object built from (Act_Save, "Save", ""). Example:
        /// Mst_Ledger yields (Mst_Ledger, "Chart of Accounts", ""). The caption does not always
        /// follow the member name, so look callers' text up here rather than guessing it from the
        /// enum.
        /// </summary>
        public static ABMenuOjectInfo ToMenuString(AbMenuMaster Menu)
        {
            // The switch compares Menu with compile-time constants. The written order of the cases
            // has no effect on which arm runs, and moving a case changes no result. C# rejects two
            // case labels with the same constant. So a member cannot be mapped twice here, and
            // neither can two members that share one underlying value. The grouping comments below
            // only help reading and take no part in matching.
            switch (Menu)
            {
                // For many members that start with Act_, the caption is the part after the prefix
                // split into words: Act_Theme gives "Theme", and Act_CancelDocument further on
                // gives "Cancel Document". Where caption and member name differ, the returned
                // object carries the string literal, not the enum identifier.
                case AbMenuMaster.Act_Theme:
                    return new ABMenuOjectInfo(Menu, "Theme", "");
                // This caption shares only one word with the member's suffix. A text search for
                // the member name will not find the caption users see, and a search for the
                // caption will not find the member, so rename both sides together.
                case AbMenuMaster.Act_AbCommunity:
                    return new ABMenuOjectInfo(Menu, "CalveRia Community", "");
                case AbMenuMaster.Act_Attachment:
                    return new ABMenuOjectInfo(Menu, "Attachment", "");
                // Act_Cancel, Act_CancelDocument and Act_CancelRow are three separate enum values
                // with three captions. The switch matches whole values, so the shared "Cancel"
                // start of the names causes no overlap: Act_CancelRow always yields "Cancel Row"
                // and never "Cancel".
                case AbMenuMaster.Act_Cancel:
                    return new ABMenuOjectInfo(Menu, "Cancel", "");
                case AbMenuMaster.Act_CancelDocument:
                    return new ABMenuOjectInfo(Menu, "Cancel Document", "");
                case AbMenuMaster.Act_CancelRow:
                    return new ABMenuOjectInfo(Menu, "Cancel Row", "");
                // The arm only supplies the caption "Change Financial Period". It changes no
                // period itself. The related Con_CloseAccountingPeriod and Con_LockPeriod members
                // further down get captions of their own and are separate enum values.
                case AbMenuMaster.Act_ChangeFinancialPeriod:
                    return new ABMenuOjectInfo(Menu, "Change Financial Period", "");
                case AbMenuMaster.Act_Clear:
                    return new ABMenuOjectInfo(Menu, "Clear", "");
                case AbMenuMaster.Act_ContextHelp:
                    return new ABMenuOjectInfo(Menu, "Context Help", "");
                // Act_Copy and Act_CopyDocument get "Copy" and "Copy Document". Con_CopyCompany,
                // further down, gets a caption that contains neither "Copy Company" nor its member
                // suffix word for word. Caption and member name do not have to mirror each other.
                case AbMenuMaster.Act_Copy:
                    return new ABMenuOjectInfo(Menu, "Copy", "");
                case AbMenuMaster.Act_CopyDocument:
                    return new ABMenuOjectInfo(Menu, "Copy Document", "");
                // Act_ShowDocumentHistory sits between the copy and cut arms even though its name
                // sorts elsewhere. That placement has no effect on matching, and its caption is
                // simply the suffix split into words.
                case AbMenuMaster.Act_ShowDocumentHistory:
                    return new ABMenuOjectInfo(Menu, "Show Document History", "");
                case AbMenuMaster.Act_Cut:
                    return new ABMenuOjectInfo(Menu, "Cut", "");
                // Act_Delete and Act_DeleteRow map to "Delete" and "Delete Row". Further down,
                // Con_DeleteCompany and Con_DeleteCompanyData map to their own captions. No arm in
                // this switch deletes anything; each one only constructs the descriptive object.
                case AbMenuMaster.Act_Delete:
                    return new ABMenuOjectInfo(Menu, "Delete", "");
                case AbMenuMaster.Act_DeleteRow:
                    return new ABMenuOjectInfo(Menu, "Delete Row", "");
                case AbMenuMaster.Act_DocumentConfigure:
                    return new ABMenuOjectInfo(Menu, "Document Configure", "");
                case AbMenuMaster.Act_Duplicate:
                    return new ABMenuOjectInfo(Menu, "Duplicate", "");
                case AbMenuMaster.Act_DuplicateRow:
                    return new ABMenuOjectInfo(Menu, "Duplicate Row", "");
                // Act_Exit and Act_Logout are matched like every other member. They yield "Exit"
                // and "Logout" objects and start no exit or logout themselves.
                case AbMenuMaster.Act_Exit:
                    return new ABMenuOjectInfo(Menu, "Exit", "");
                case AbMenuMaster.Act_Logout:
                    return new ABMenuOjectInfo(Menu, "Logout", "");
                // The five export arms differ only in the caption text, for example "Export Excel"
                // and "Export XML". The method does no exporting; for each of these members it
                // only returns a new caption object.
                case AbMenuMaster.Act_ExportExcel:
                    return new ABMenuOjectInfo(Menu, "Export Excel", "");
                case AbMenuMaster.Act_ExportPDF:
                    return new ABMenuOjectInfo(Menu, "Export PDF", "");
                case AbMenuMaster.Act_ExportTextDelimited:
                    return new ABMenuOjectInfo(Menu, "Export Text Delimited", "");
                case AbMenuMaster.Act_ExportTextFormatted:
                    return new ABMenuOjectInfo(Menu, "Export Text Formatted", "");
                case AbMenuMaster.Act_ExportXML:
                    return new ABMenuOjectInfo(Menu, "Export XML", "");
                // The four record-navigation members, First, Last, Next and Previous, are spread
                // across the switch rather than kept together: Act_FirstRecord here,
                // Act_LastRecord, Act_NextRecord and Act_PreviousRecord further on. Their position
                // has no effect, because each value is matched exactly.
                case AbMenuMaster.Act_FirstRecord:
                    return new ABMenuOjectInfo(Menu, "First Record", "");
                case AbMenuMaster.Act_ForceCloseRow:
                    return new ABMenuOjectInfo(Menu, "Force Close Row", "");
                case AbMenuMaster.Act_GetLastValue:
                    return new ABMenuOjectInfo(Menu, "Get Last Value", "");
                case AbMenuMaster.Act_ImportData:
                    return new ABMenuOjectInfo(Menu, "Import Data", "");
                case AbMenuMaster.Act_ImportFormat:
                    return new ABMenuOjectInfo(Menu, "Import Format", "");
                case AbMenuMaster.Act_InsertRow:
                    return new ABMenuOjectInfo(Menu, "Insert Row", "");
                // Act_LastMenu and Act_OpenLastUsedMenu are different members with different
                // captions, "Last Menu" and "Open Last Used Menu". A lookup by caption text would
                // tell them apart only by the extra words.
                case AbMenuMaster.Act_LastMenu:
                    return new ABMenuOjectInfo(Menu, "Last Menu", "");
                case AbMenuMaster.Act_LastRecord:
                    return new ABMenuOjectInfo(Menu, "Last Record", "");
                case AbMenuMaster.Act_LockScreen:
                    return new ABMenuOjectInfo(Menu, "Lock Screen", "");
                case AbMenuMaster.Act_Log:
                    return new ABMenuOjectInfo(Menu, "Log", "");
                case AbMenuMaster.Act_Mail:
                    return new ABMenuOjectInfo(Menu, "Mail", "");
                case AbMenuMaster.Act_MailTemplate:
                    return new ABMenuOjectInfo(Menu, "Mail Template", "");
                case AbMenuMaster.Act_NextRecord:
                    return new ABMenuOjectInfo(Menu, "Next Record", "");
                case AbMenuMaster.Act_OpenDocument:
                    return new ABMenuOjectInfo(Menu, "Open Document", "");
                case AbMenuMaster.Act_OpenLastUsedMenu:
                    return new ABMenuOjectInfo(Menu, "Open Last Used Menu", "");
                case AbMenuMaster.Act_Paste:
                    return new ABMenuOjectInfo(Menu, "Paste", "");
                case AbMenuMaster.Act_PostRecurring:
                    return new ABMenuOjectInfo(Menu, "Post Recurring", "");
                case AbMenuMaster.Act_PreviousRecord:
                    return new ABMenuOjectInfo(Menu, "Previous Record", "");
                // Act_Print, Act_PrintConfig and Act_PrintPreview give "Print", "Print Config" and
                // "Print Preview". Con_PrintFormatFactory and Con_PrintBarcode, further down, use
                // their own captions, so "Print" as a caption belongs to Act_Print alone.
                case AbMenuMaster.Act_Print:
                    return new ABMenuOjectInfo(Menu, "Print", "");
                case AbMenuMaster.Act_PrintConfig:
                    return new ABMenuOjectInfo(Menu, "Print Config", "");
                case AbMenuMaster.Act_PrintPreview:
                    return new ABMenuOjectInfo(Menu, "Print Preview", "");
                case AbMenuMaster.Act_Redo:
                    return new ABMenuOjectInfo(Menu, "Redo", "");
                // The caption "Refresh Static Dataset" is returned as text only. The method does
                // no refreshing, and calling it twice for this member yields two equivalent but
                // distinct objects.
                case AbMenuMaster.Act_RefreshStaticDataset:
                    return new ABMenuOjectInfo(Menu, "Refresh Static Dataset", "");
                case AbMenuMaster.Act_RestoreDocument:
                    return new ABMenuOjectInfo(Menu, "Restore Document", "");
                case AbMenuMaster.Act_Save:
                    return new ABMenuOjectInfo(Menu, "Save", "");
                case AbMenuMaster.Act_SelectAll:
                    return new ABMenuOjectInfo(Menu, "Select All", "");
                // The four send-message arms mirror the export arms above in naming: "Send Message
                // Excel", "Send Message PDF", "Send Message Text Delimited" and "Send Message Text
                // Formatted". Each yields its own caption with no shared state.
                case AbMenuMaster.Act_SendMessageExcel:
                    return new ABMenuOjectInfo(Menu, "Send Message Excel", "");
                case AbMenuMaster.Act_SendMessagePDF:
                    return new ABMenuOjectInfo(Menu, "Send Message PDF", "");
                case AbMenuMaster.Act_SendMessageTextDelimited:
                    return new ABMenuOjectInfo(Menu, "Send Message Text Delimited", "");
                case AbMenuMaster.Act_SendMessageTextFormatted:
                    return new ABMenuOjectInfo(Menu, "Send Message Text Formatted", "");
                case AbMenuMaster.Act_ShowPosting:
                    return new ABMenuOjectInfo(Menu, "Show Posting", "");
                // Act_SMS yields "SMS". Act_SMSTemplate, next, yields "SMS Template", and
                // Con_SMSTemplate in the connector group yields exactly the same string. The
                // caption therefore does not identify the member on its own; the enum value passed
                // as the first argument does.
                case AbMenuMaster.Act_SMS:
                    return new ABMenuOjectInfo(Menu, "SMS", "");
                case AbMenuMaster.Act_SMSTemplate:
                    return new ABMenuOjectInfo(Menu, "SMS Template", "");
                // Act_SupportTeamLogin and Act_SupportTicket yield captions that match their
                // suffixes split into words. Neither arm logs in or opens a ticket; each only
                // builds the object.
                case AbMenuMaster.Act_SupportTeamLogin:
                    return new ABMenuOjectInfo(Menu, "Support Team Login", "");
                case AbMenuMaster.Act_SupportTicket:
                    return new ABMenuOjectInfo(Menu, "Support Ticket", "");
                case AbMenuMaster.Act_Undo:
                    return new ABMenuOjectInfo(Menu, "Undo", "");
                // Here the caption is hyphenated, "Un-Select All", while Act_SelectAll above gives
                // "Select All". Code that compares caption strings must include the hyphen to
                // match this member.
                case AbMenuMaster.Act_UnSelectAll:
                    return new ABMenuOjectInfo(Menu, "Un-Select All", "");
                case AbMenuMaster.Act_ViewEditLog:
                    return new ABMenuOjectInfo(Menu, "View Edit Log", "");
                // Act_WindowCascade and Act_WindowCloseAll keep the word "Window" at the front of
                // the caption, "Window Cascade" and "Window Close All", following the member
                // suffix word for word.
                case AbMenuMaster.Act_WindowCascade:
                    return new ABMenuOjectInfo(Menu, "Window Cascade", "");
                case AbMenuMaster.Act_WindowCloseAll:
                    return new ABMenuOjectInfo(Menu, "Window Close All", "");
                // Act_Font is the last of the Act_ arms. Nothing about its position affects
                // matching, and the connector arms that follow are matched the same way.
                case AbMenuMaster.Act_Font:
                    return new ABMenuOjectInfo(Menu, "Font", "");

                //Connector
                case AbMenuMaster.Con_Subscription:
                    // Con_Subscription adds a word: the caption is "Subscription Info", not just
                    // "Subscription". A search by caption must use the longer form.
                    return new ABMenuOjectInfo(Menu, "Subscription Info", "");
                case AbMenuMaster.Con_ChangePassword:
                    return new ABMenuOjectInfo(Menu, "Change Password", "");
                // UserProfile has no prefix, unlike its neighbours, yet it is matched exactly like
                // them. The caption "User Profile" is the name split into words. Where a case sits
                // inside the grouping comments does not limit which values it matches.
                case AbMenuMaster.UserProfile:
                    return new ABMenuOjectInfo(Menu, "User Profile", "");
                // Con_CloseAccountingPeriod yields "Close Accounting Period".
                // Con_ForceClosePendingDocument, next, yields "Force Close Pending Document". Both
                // are plain text; nothing is closed here.
                case AbMenuMaster.Con_CloseAccountingPeriod:
                    return new ABMenuOjectInfo(Menu, "Close Accounting Period", "");
                case AbMenuMaster.Con_ForceClosePendingDocument:
                    return new ABMenuOjectInfo(Menu, "Force Close Pending Document", "");
                // Con_CompactRepairDatabase yields "Compact Repair Database". The method touches
                // no database; it only returns this caption object.
                case AbMenuMaster.Con_CompactRepairDatabase:
                    return new ABMenuOjectInfo(Menu, "Compact Repair Database", "");
                case AbMenuMaster.Con_CompanyCreation:
                    return new ABMenuOjectInfo(Menu, "Company Creation", "");
                case AbMenuMaster.Con_CompanySetup:
                    return new ABMenuOjectInfo(Menu, "Company Setup", "");
                case AbMenuMaster.Con_CurrencyConversionRate:
                    return new ABMenuOjectInfo(Menu, "Currency Conversion Rate", "");
                case AbMenuMaster.Con_MetalRate:
                    return new ABMenuOjectInfo(Menu, "Metal Rate", "");
                // The caption spells out "Configuration" in full, while the member suffix ends in
                // "Config". Searching the captions for "Config" alone would still match as a
                // substring, but not as a whole word.
                case AbMenuMaster.Con_CustomReportConfig:
                    return new ABMenuOjectInfo(Menu, "Custom Report Configuration", "");
                case AbMenuMaster.Con_CustomMenu:
                    return new ABMenuOjectInfo(Menu, "Custom Menu", "");
                case AbMenuMaster.Con_DataAccessRight:
                    return new ABMenuOjectInfo(Menu, "Data Access Right", "");
                // The member is named in the plural, UserMenuRights, but its caption is singular,
                // "User Menu Right". Exact caption comparisons must use the singular form.
                case AbMenuMaster.Con_UserMenuRights:
                    return new ABMenuOjectInfo(Menu, "User Menu Right", "");
                // Three split members produce three separate captions: "Split MDB Company wise",
                // "Split MDB Financial Period wise" and "Split MySQL Financial Period wise". Each
                // is matched on its own value, with no overlap.
                case AbMenuMaster.Con_SplitMDB_CompanyWise:
                    return new ABMenuOjectInfo(Menu, "Split MDB Company wise", "");
                case AbMenuMaster.Con_SplitMDB_FinancialPeriodWise:
                    return new ABMenuOjectInfo(Menu, "Split MDB Financial Period wise", "");
                case AbMenuMaster.Con_SplitMySQL_FinancialPeriodWise:
                    return new ABMenuOjectInfo(Menu, "Split MySQL Financial Period wise", "");
                case AbMenuMaster.Con_GeneralAttachment:
                    return new ABMenuOjectInfo(Menu, "General Attachment", "");
                case AbMenuMaster.Con_HrPayrollSetup:
                    return new ABMenuOjectInfo(Menu, "HR Payroll Setup", "");
                // The caption keeps the upper-case letters from the member suffix but inserts a
                // space, giving "Import From FCA MDB".
                case AbMenuMaster.Con_ImportFromFCAMDB:
                    return new ABMenuOjectInfo(Menu, "Import From FCA MDB", "");
                // The two import arms here differ only by "Master" versus "Transaction" in member
                // and caption. Each returns its own string, and the method imports nothing.
                case AbMenuMaster.Con_ImportMasterFromTally:
                    return new ABMenuOjectInfo(Menu, "Import Master From Tally", "");
                case AbMenuMaster.Con_ImportTransactionFromTally:
                    return new ABMenuOjectInfo(Menu, "Import Transaction From Tally", "");
                case AbMenuMaster.Con_LockDataUpto:
                    return new ABMenuOjectInfo(Menu, "Lock Data Upto", "");
                case AbMenuMaster.Con_LockPeriod:
                    return new ABMenuOjectInfo(Menu, "Lock Period", "");
                // The caption "Import/Export Voucher" contains a literal slash. It comes back
                // unchanged; the method applies no escaping.
                case AbMenuMaster.Con_ImportExportVoucher:
                    return new ABMenuOjectInfo(Menu, "Import/Export Voucher", "");
                // The caption rewords the member completely. UserVsEmployeeVsSalesman becomes
                // "Link User-Employee-Salesman", with hyphens in place of "Vs" and the word "Link"
                // added.
                case AbMenuMaster.Con_UserVsEmployeeVsSalesman:
                    return new ABMenuOjectInfo(Menu, "Link User-Employee-Salesman", "");
                case AbMenuMaster.Con_PerformanceAnalyser:
                    return new ABMenuOjectInfo(Menu, "Performance Analyser", "");
                case AbMenuMaster.Con_MergeMaster:
                    return new ABMenuOjectInfo(Menu, "Merge Master", "");
                case AbMenuMaster.Con_DashboardConfiguration:
                    return new ABMenuOjectInfo(Menu, "Dashboard Configuration", "");
                // The opening-balance arms that follow each yield plain captions, such as "Opening
                // Financials" and "Opening Leaves", except where a brace token is part of the
                // literal.
                case AbMenuMaster.Con_OpeningFinancials:
                    return new ABMenuOjectInfo(Menu, "Opening Financials", "");
                // This is the first caption with a brace token, "Opening POS {Customer}". The
                // braces and the word inside them are part of the string literal. The method
                // returns them exactly as written and substitutes nothing.
                case AbMenuMaster.Con_OpeningPOSCustomer:
                    return new ABMenuOjectInfo(Menu, "Opening POS {Customer}", "");
                case AbMenuMaster.Con_OpeningLeaves:
                    return new ABMenuOjectInfo(Menu, "Opening Leaves", "");
                // The customer and supplier outstanding-bill arms differ only in the brace token
                // at the end: "Opening Outstanding Bills - {Customer}" versus "... - {Supplier}".
                // Their members differ only in the final word.
                case AbMenuMaster.Con_OpeningOutstandingBillsCustomer:
                    return new ABMenuOjectInfo(Menu, "Opening Outstanding Bills - {Customer}", "");
                case AbMenuMaster.Con_OpeningOutstandingBillsSupplier:
                    return new ABMenuOjectInfo(Menu, "Opening Outstanding Bills - {Supplier}", "");
                case AbMenuMaster.Con_OpeningStock:
                    return new ABMenuOjectInfo(Menu, "Opening Stock", "");
                // Con_OpeningStock, Con_OpeningStockBarcode and Con_OpeningStockFixedAsset give
                // "Opening Stock", "Opening Stock - Barcode" and "Opening Stock - Fixed Asset".
                // The qualifier follows " - ". Rpt_OpeningStock, among the reports, gives the same
                // "Opening Stock" caption as Con_OpeningStock.
                case AbMenuMaster.Con_OpeningStockBarcode:
                    return new ABMenuOjectInfo(Menu, "Opening Stock - Barcode", "");
                case AbMenuMaster.Con_OpeningStockFixedAsset:
                    return new ABMenuOjectInfo(Menu, "Opening Stock - Fixed Asset", "");
                case AbMenuMaster.Con_PendingVoucherApproval:
                    return new ABMenuOjectInfo(Menu, "Pending Voucher Approval", "");
                // Con_PrintFormatFactory and Con_PrintBarcode give captions that begin with
                // "Print". They are separate from Act_Print, whose caption is the single word
                // "Print".
                case AbMenuMaster.Con_PrintFormatFactory:
                    return new ABMenuOjectInfo(Menu, "Print Format Factory", "");
                case AbMenuMaster.Con_PrintBarcode:
                    return new ABMenuOjectInfo(Menu, "Print Barcode", "");
                case AbMenuMaster.Con_QueryProfiler:
                    return new ABMenuOjectInfo(Menu, "Query Profiler", "");
                // The three sync-state refresh arms differ by scope (Company or Enterprise) and
                // direction (To Server or To Offline). Each maps to a caption that repeats its
                // member suffix with spaces.
                case AbMenuMaster.Con_RefreshSyncStateForCompanyToServer:
                    return new ABMenuOjectInfo(Menu, "Refresh Sync State For Company To Server", "");
                case AbMenuMaster.Con_RefreshSyncStateForCompanyToOffline:
                    return new ABMenuOjectInfo(Menu, "Refresh Sync State For Company To Offline", "");
                case AbMenuMaster.Con_RefreshSyncStateForEnterpriseToServer:
                    return new ABMenuOjectInfo(Menu, "Refresh Sync State For Enterprise To Server", "");
                case AbMenuMaster.Con_SelectCompany:
                    return new ABMenuOjectInfo(Menu, "Select Company", "");
                case AbMenuMaster.Con_SyncDataFromServer:
                    return new ABMenuOjectInfo(Menu, "Sync Data From Server", "");
                case AbMenuMaster.Con_SyncDataToServer:
                    return new ABMenuOjectInfo(Menu, "Sync Data To Server", "");
                // Con_CopyCompany yields "Copy Data From Other Company". The caption is longer
                // than the member suffix and does not contain the phrase "Copy Company".
                case AbMenuMaster.Con_CopyCompany:
                    return new ABMenuOjectInfo(Menu, "Copy Data From Other Company", "");
                case AbMenuMaster.Con_BackupCompany:
                    return new ABMenuOjectInfo(Menu, "Backup Company", "");
                case AbMenuMaster.Con_RestoreCompany:
                    return new ABMenuOjectInfo(Menu, "Restore Company", "");
                // Con_QueryExecuterMDB gives "Query Executer MDB", and Con_SynchronizationMDB,
                // next, gives "Synchronization MDB". The spelling of the member is carried into
                // the caption unchanged.
                case AbMenuMaster.Con_QueryExecuterMDB:
                    return new ABMenuOjectInfo(Menu, "Query Executer MDB", "");
                case AbMenuMaster.Con_SynchronizationMDB:
                    return new ABMenuOjectInfo(Menu, "Synchronization MDB", "");
                case AbMenuMaster.Con_ResetDataUtility:
                    return new ABMenuOjectInfo(Menu, "Reset Data Utility", "");
                // Con_DeleteCompanyData and Con_DeleteCompany, next, are distinct members with
                // captions that differ only by the word "Data". A caption comparison must match
                // the whole string to tell them apart.
                case AbMenuMaster.Con_DeleteCompanyData:
                    return new ABMenuOjectInfo(Menu, "Delete Company Data", "");
                case AbMenuMaster.Con_DeleteCompany:
                    return new ABMenuOjectInfo(Menu, "Delete Company", "");
                // The caption names a remote server as plain text. This arm makes no network call
                // and fetches nothing; it only builds the object.
                case AbMenuMaster.Con_UpdateExcelFormatFromFentemexServer:
                    return new ABMenuOjectInfo(Menu, "Update Excel Format From Fentemex Server", "");
                case AbMenuMaster.Con_UpdateStructure:
                    return new ABMenuOjectInfo(Menu, "Update Structure", "");
                // Con_MenuUnavailable gets the explicit caption "Menu Unavailable". This caption
                // is not a fallback: a member with no case of its own gets its ToString() text
                // from the default arm, not this string.
                case AbMenuMaster.Con_MenuUnavailable:
                    return new ABMenuOjectInfo(Menu, "Menu Unavailable", "");
                case AbMenuMaster.Con_UserShortCutKeys:
                    return new ABMenuOjectInfo(Menu, "User Shortcut Keys", "");
                // Con_BudgetAllocation swaps the word order and uses a verb: the caption is
                // "Allocate Budget". A search for "Budget Allocation" will not find it.
                case AbMenuMaster.Con_BudgetAllocation:
                    return new ABMenuOjectInfo(Menu, "Allocate Budget", "");
                case AbMenuMaster.Con_DownloadItem:
                    return new ABMenuOjectInfo(Menu, "Download Item", "");
                case AbMenuMaster.Con_BulkUpdate:
                    return new ABMenuOjectInfo(Menu, "Bulk Update", "");
                // Here the brace token starts the caption, "{Customer} Market Place Login", unlike
                // "Opening POS {Customer}" above, where it comes last. The position of the token
                // inside the literal is free.
                case AbMenuMaster.Con_CustomerMarketPlaceLogin:
                    return new ABMenuOjectInfo(Menu, "{Customer} Market Place Login", "");
                case AbMenuMaster.Con_EmailTemplate:
                    return new ABMenuOjectInfo(Menu, "Email Template", "");
                case AbMenuMaster.Con_SMSMaster:
                    return new ABMenuOjectInfo(Menu, "SMS Master", "");
                // Con_SMSTemplate yields "SMS Template", the same string as Act_SMSTemplate. The
                // enum value stored as the first argument is what keeps the two results apart.
                case AbMenuMaster.Con_SMSTemplate:
                    return new ABMenuOjectInfo(Menu, "SMS Template", "");
                case AbMenuMaster.Con_WhatsAppTemplate:
                    return new ABMenuOjectInfo(Menu, "WhatsApp Template", "");
                case AbMenuMaster.Con_GSTDetailPage:
                    return new ABMenuOjectInfo(Menu, "GST Detail Page", "");
                // The three audit-action arms give "Pending Audit Action", "Add Audit Action" and
                // "Audit Action Report". They close the connector group.
                case AbMenuMaster.Con_PendingAuditAction:
                    return new ABMenuOjectInfo(Menu, "Pending Audit Action", "");
                case AbMenuMaster.Con_AddAuditAction:
                    return new ABMenuOjectInfo(Menu, "Add Audit Action", "");
                case AbMenuMaster.Con_AuditActionReport:
                    return new ABMenuOjectInfo(Menu, "Audit Action Report", "");

                //Entry
                case AbMenuMaster.Et_AdhocAdjustment:
                    // Et_AdhocAdjustment gets "Adhoc Adjustment with Bill". The caption adds words
                    // that the member name does not contain.
                    return new ABMenuOjectInfo(Menu, "Adhoc Adjustment with Bill", "");
                case AbMenuMaster.Et_PaymentDunes:
                    return new ABMenuOjectInfo(Menu, "Payment Dunes", "");
                case AbMenuMaster.Et_OnlinePayment:
                    return new ABMenuOjectInfo(Menu, "Online Payment", "");
                // Et_GSTITCReversal gives "GST ITC Reversal". The report member
                // Rpt_GSTITC_ReversalRegister, further down, gives "GST ITC Reversal Register".
                // The captions share a prefix but are distinct strings.
                case AbMenuMaster.Et_GSTITCReversal:
                    return new ABMenuOjectInfo(Menu, "GST ITC Reversal", "");
                case AbMenuMaster.Et_AssetTransfer:
                    return new ABMenuOjectInfo(Menu, "Asset Transfer", "");
                // The attendance entry members Et_Attendance, Et_AttendanceCorrection and
                // Et_AttendanceApproval are grouped here, while Et_AttendanceWithDate appears much
                // later. Matching does not depend on that placement.
                case AbMenuMaster.Et_Attendance:
                    return new ABMenuOjectInfo(Menu, "Attendance", "");
                case AbMenuMaster.Et_AttendanceCorrection:
                    return new ABMenuOjectInfo(Menu, "Attendance Correction", "");
                case AbMenuMaster.Et_AttendanceApproval:
                    return new ABMenuOjectInfo(Menu, "Attendance Approval", "");
                case AbMenuMaster.Et_BankReconciliation:
                    return new ABMenuOjectInfo(Menu, "Bank Reconciliation", "");
                // Both "Pull ..." captions use short upper-case forms (SI, PI, PO, SO) that do not
                // occur in the member names. A search on words from the member name will not find
                // these captions.
                case AbMenuMaster.Et_BulkPurchaseBill_FromOtherCompanySalesInvoice:
                    return new ABMenuOjectInfo(Menu, "Pull SI from Other Company as PI", "");
                case AbMenuMaster.Et_BulkSalesOrder_FromOtherCompanyPurchaseOrder:
                    return new ABMenuOjectInfo(Menu, "Pull PO from Other Company as SO", "");
                case AbMenuMaster.Et_BillPayment:
                    return new ABMenuOjectInfo(Menu, "Bill Payment", "");
                // Et_SalesCreditNote and Et_SalesDebitNote give "Sales Credit Note" and "Sales
                // Debit Note". Et_SalesCreditNoteJournal and Et_SalesDebitNoteJournal, further on,
                // add "Journal". Purchase-side counterparts exist with matching patterns.
                case AbMenuMaster.Et_SalesCreditNote:
                    return new ABMenuOjectInfo(Menu, "Sales Credit Note", "");
                case AbMenuMaster.Et_SalesDebitNote:
                    return new ABMenuOjectInfo(Menu, "Sales Debit Note", "");
                // The member DisAssembling becomes "Dis Assembling", split into two words at the
                // upper-case A.
                case AbMenuMaster.Et_DisAssembling:
                    return new ABMenuOjectInfo(Menu, "Dis Assembling", "");
                // Target and scheme allocation and evaluation arms come in pairs: "Target
                // Allocation", "Scheme Input", "Target Evaluation" and "Scheme Evaluation".
                // "Scheme Input" uses a different verb from its target counterpart.
                case AbMenuMaster.Et_TargetAllocation:
                    return new ABMenuOjectInfo(Menu, "Target Allocation", "");
                case AbMenuMaster.Et_SchemeInput:
                    return new ABMenuOjectInfo(Menu, "Scheme Input", "");
                case AbMenuMaster.Et_TargetEvaluation:
                    return new ABMenuOjectInfo(Menu, "Target Evaluation", "");
                case AbMenuMaster.Et_SchemeEvaluation:
                    return new ABMenuOjectInfo(Menu, "Scheme Evaluation", "");
                case AbMenuMaster.Et_Dispatch:
                    return new ABMenuOjectInfo(Menu, "Dispatch", "");
                // Et_SalesReturnChallan and Et_PurchaseReturnChallan are separate members with
                // separate captions. The report arms further down add "Register", "Analyses" or a
                // "v/s" comparison to these same words.
                case AbMenuMaster.Et_SalesReturnChallan:
                    return new ABMenuOjectInfo(Menu, "Sales Return Challan", "");
                case AbMenuMaster.Et_PurchaseReturnChallan:
                    return new ABMenuOjectInfo(Menu, "Purchase Return Challan", "");
                case AbMenuMaster.Et_EndOfService:
                    return new ABMenuOjectInfo(Menu, "End Of Service", "");
                case AbMenuMaster.Et_Estimate:
                    return new ABMenuOjectInfo(Menu, "Estimate", "");
                // Et_ExpenseClaim gives "Expense Claim", the same caption as CRM_ExpenseClaim near
                // the end of the switch. The enum value, not the caption, distinguishes them.
                case AbMenuMaster.Et_ExpenseClaim:
                    return new ABMenuOjectInfo(Menu, "Expense Claim", "");
                case AbMenuMaster.Et_ExpenseClaimProcess:
                    return new ABMenuOjectInfo(Menu, "Expense Claim Process", "");
                case AbMenuMaster.Et_ExpenseJournal:
                    return new ABMenuOjectInfo(Menu, "Expense Journal", "");
                case AbMenuMaster.Et_GoodsReceiptNote:
                    return new ABMenuOjectInfo(Menu, "Goods Receipt Note", "");
                case AbMenuMaster.Et_GSTAdjustmentVoucher:
                    return new ABMenuOjectInfo(Menu, "GST Adjustment Voucher", "");
                // The three inter-branch arms give "Inter Branch Issue", "Inter Branch Issue
                // Request" and "Inter Branch Receipt". Several report captions further down use
                // "Inter Location" instead of "Inter Branch".
                case AbMenuMaster.Et_InterBranchIssue:
                    return new ABMenuOjectInfo(Menu, "Inter Branch Issue", "");
                case AbMenuMaster.Et_InterBranchIssueRequest:
                    return new ABMenuOjectInfo(Menu, "Inter Branch Issue Request", "");
                case AbMenuMaster.Et_InterBranchReceipt:
                    return new ABMenuOjectInfo(Menu, "Inter Branch Receipt", "");
                // Et_InventoryToAsset and Et_AssetToInventory are mirror images and give
                // mirror-image captions, "Inventory To Asset" and "Asset To Inventory".
                case AbMenuMaster.Et_InventoryToAsset:
                    return new ABMenuOjectInfo(Menu, "Inventory To Asset", "");
                case AbMenuMaster.Et_AssetToInventory:
                    return new ABMenuOjectInfo(Menu, "Asset To Inventory", "");
                case AbMenuMaster.Et_IssueRequestFromProductionFloor:
                    return new ABMenuOjectInfo(Menu, "Issue Request From Production Floor", "");
                // Et_ProcessIssueRequest gives "Process IB Request For Production". The caption
                // adds "IB" and "For Production", which do not appear in the member name.
                case AbMenuMaster.Et_ProcessIssueRequest:
                    return new ABMenuOjectInfo(Menu, "Process IB Request For Production", "");
                // The journal arms from here on follow one pattern: the member suffix split into
                // words, for example Et_PurchaseDebitNoteJournal gives "Purchase Debit Note
                // Journal".
                case AbMenuMaster.Et_JournalVoucher:
                    return new ABMenuOjectInfo(Menu, "Journal Voucher", "");
                case AbMenuMaster.Et_SalesJournal:
                    return new ABMenuOjectInfo(Menu, "Sales Journal", "");
                case AbMenuMaster.Et_SalesDebitNoteJournal:
                    return new ABMenuOjectInfo(Menu, "Sales Debit Note Journal", "");
                case AbMenuMaster.Et_SalesCreditNoteJournal:
                    return new ABMenuOjectInfo(Menu, "Sales Credit Note Journal", "");
                case AbMenuMaster.Et_PurchaseJournal:
                    return new ABMenuOjectInfo(Menu, "Purchase Journal", "");
                case AbMenuMaster.Et_PurchaseDebitNoteJournal:
                    return new ABMenuOjectInfo(Menu, "Purchase Debit Note Journal", "");
                case AbMenuMaster.Et_PurchaseCreditNoteJournal:
                    return new ABMenuOjectInfo(Menu, "Purchase Credit Note Journal", "");
                // The member's upper-case part is copied into the caption unchanged, giving "MYM
                // Adjustment Entry".
                case AbMenuMaster.Et_MYM_AdjustmentEntry:
                    return new ABMenuOjectInfo(Menu, "MYM Adjustment Entry", "");
                case AbMenuMaster.Et_LeaveApplication:
                    return new ABMenuOjectInfo(Menu, "Leave Application", "");
                case AbMenuMaster.Et_LeaveEncashment:
                    return new ABMenuOjectInfo(Menu, "Leave Encashment", "");
                case AbMenuMaster.Et_LeaveAdjustment:
                    return new ABMenuOjectInfo(Menu, "Leave Adjustment", "");
                // Et_EmployeeRemark gives "Employee Remark". Rpt_EmployeeRemark, further down,
                // gives "Employee Remark Register". Two members that share a suffix do not always
                // share a caption.
                case AbMenuMaster.Et_EmployeeRemark:
                    return new ABMenuOjectInfo(Menu, "Employee Remark", "");
                case AbMenuMaster.Et_MaterialIssue:
                    return new ABMenuOjectInfo(Menu, "Material Issue", "");
                case AbMenuMaster.Et_MaterialIssueForJobWork:
                    return new ABMenuOjectInfo(Menu, "Material Issue For Job Work", "");
                // The site-related entry arms, Issue Request From Site, Material Issue at Site and
                // Material Received Back from Site, use lower-case "at" and "from" in their
                // captions. Exact comparisons are case-sensitive.
                case AbMenuMaster.Et_IssueRequestFromSite:
                    return new ABMenuOjectInfo(Menu, "Issue Request From Site", "");
                case AbMenuMaster.Et_MaterialIssueAtSite:
                    return new ABMenuOjectInfo(Menu, "Material Issue at Site", "");
                case AbMenuMaster.Et_MaterialReceivedBackFromSite:
                    return new ABMenuOjectInfo(Menu, "Material Received Back from Site", "");
                case AbMenuMaster.Et_ProjectSiteMaterialTransfer:
                    return new ABMenuOjectInfo(Menu, "Project Site Material Transfer", "");
                case AbMenuMaster.Et_ProjectMaterialBOQ:
                    return new ABMenuOjectInfo(Menu, "Project Material BOQ", "");
                case AbMenuMaster.Et_ProjectActivityCompletionUpdate:
                    return new ABMenuOjectInfo(Menu, "Project Activity Completion Update", "");
                // Et_CloseJobcard gives "Close Job Card", with "Job Card" as two words. The
                // neighbouring jobcard arms keep "Jobcard" as one word, so a caption search must
                // allow both spellings.
                case AbMenuMaster.Et_CloseJobcard:
                    return new ABMenuOjectInfo(Menu, "Close Job Card", "");
                case AbMenuMaster.Et_MaterialIssueAgainstJobcard:
                    return new ABMenuOjectInfo(Menu, "Material Issue Against Jobcard", "");
                case AbMenuMaster.Et_MaterialReceivedAgainstJobcard:
                    return new ABMenuOjectInfo(Menu, "Material Received Against Jobcard", "");
                case AbMenuMaster.Et_InvoiceAgainstJobcard:
                    return new ABMenuOjectInfo(Menu, "Invoice Against Jobcard", "");
                // The four job-work entry arms cover material received after, issue for, received
                // for and issue after job work, plus two invoices. Each has its own caption with
                // "Job Work" spelled as two words, except one noted next.
                case AbMenuMaster.Et_MaterialReceivedAfterJobWork:
                    return new ABMenuOjectInfo(Menu, "Material Received After Job Work", "");
                case AbMenuMaster.Et_JobWorkOutwardInvoice:
                    return new ABMenuOjectInfo(Menu, "Job Work Outward Invoice", "");
                case AbMenuMaster.Et_MaterialReceivedForJobWork:
                    return new ABMenuOjectInfo(Menu, "Material Received For Job Work", "");
                // This caption joins the words as "JobWork", while the other job-work captions use
                // "Job Work". Exact caption matching must use this form for this member.
                case AbMenuMaster.Et_MaterialIssueAfterJobWork:
                    return new ABMenuOjectInfo(Menu, "Material Issue After JobWork", "");
                case AbMenuMaster.Et_JobWorkInwardInvoice:
                    return new ABMenuOjectInfo(Menu, "Job Work Inward Invoice", "");
                case AbMenuMaster.Et_MaterialIssueToProductionFloor:
                    return new ABMenuOjectInfo(Menu, "Material Issue To Production Floor", "");
                case AbMenuMaster.Et_MaterialReceipt:
                    return new ABMenuOjectInfo(Menu, "Material Receipt", "");
                case AbMenuMaster.Et_MaterialReceivedFromProductionFloor:
                    return new ABMenuOjectInfo(Menu, "Material Received From Production Floor", "");
                // Et_MonthlyAttendanceProcess gives "Monthly Attendance Process". Nothing is
                // processed here; the arm only builds the object.
                case AbMenuMaster.Et_MonthlyAttendanceProcess:
                    return new ABMenuOjectInfo(Menu, "Monthly Attendance Process", "");
                case AbMenuMaster.Et_PaymentReceipt:
                    return new ABMenuOjectInfo(Menu, "Payment Receipt", "");
                case AbMenuMaster.Et_PaySalary:
                    return new ABMenuOjectInfo(Menu, "Pay Salary", "");
                // Et_PDCIssued and Et_PDCReceipt get captions written out in full words. The
                // report arms Rpt_PDCIssuedRegister and Rpt_PDCReceiptRegister keep "PDC" in
                // theirs, so the two families match different search terms.
                case AbMenuMaster.Et_PDCIssued:
                    return new ABMenuOjectInfo(Menu, "Post Dated Cheque Issued", "");
                case AbMenuMaster.Et_PDCReceipt:
                    return new ABMenuOjectInfo(Menu, "Post Dated Cheque Receipt", "");
                // The upper-case part of the member name is kept in the caption, giving "Upload
                // TDS Detail".
                case AbMenuMaster.Et_UploadTDSDetail:
                    return new ABMenuOjectInfo(Menu, "Upload TDS Detail", "");
                case AbMenuMaster.Et_POSAlterationDelivery:
                    return new ABMenuOjectInfo(Menu, "POS Alteration Delivery", "");
                // The caption drops the POS prefix and reads "Day Start/Close", with a slash. The
                // report member Rpt_POSDayStartCloseRegister keeps "POS" in its caption.
                case AbMenuMaster.Et_POSDayStartClose:
                    return new ABMenuOjectInfo(Menu, "Day Start/Close", "");
                case AbMenuMaster.Et_POSManageOrder:
                    return new ABMenuOjectInfo(Menu, "Manage POS Order", "");
                // Et_POSAlterationOrder gives "Alteration Order" without "POS", while
                // Et_POSAlterationDelivery above keeps it as "POS Alteration Delivery".
                case AbMenuMaster.Et_POSAlterationOrder:
                    return new ABMenuOjectInfo(Menu, "Alteration Order", "");
                case AbMenuMaster.Et_POSInvoice:
                    return new ABMenuOjectInfo(Menu, "POS Invoice", "");
                // Et_POSInvoiceTouchBase gives the short caption "Touch POS". It contains neither
                // "Invoice" nor "Base".
                case AbMenuMaster.Et_POSInvoiceTouchBase:
                    return new ABMenuOjectInfo(Menu, "Touch POS", "");
                case AbMenuMaster.Et_POSOrder:
                    return new ABMenuOjectInfo(Menu, "POS Order", "");
                // The member name speaks of generating invoices from orders, but the caption is
                // "Process POS Orders". A search for words from one will not find the other.
                case AbMenuMaster.Et_GeneratePOSInvoiceFromPOSOrder:
                    return new ABMenuOjectInfo(Menu, "Process POS Orders", "");
                // Et_POSPaymentReceipt gives "{Customer} Receipt Payment". The caption starts with
                // a brace token and reverses the order of "Payment" and "Receipt".
                case AbMenuMaster.Et_POSPaymentReceipt:
                    return new ABMenuOjectInfo(Menu, "{Customer} Receipt Payment", "");
                case AbMenuMaster.Et_POSTenderSettlement:
                    return new ABMenuOjectInfo(Menu, "Tender Settlement", "");
                case AbMenuMaster.Et_ItemWeighment:
                    return new ABMenuOjectInfo(Menu, "Item Weighment", "");
                case AbMenuMaster.Et_Production_Assembling:
                    return new ABMenuOjectInfo(Menu, "Production Assembling", "");
                // The six cashew-production entry arms (Planning, Boiling, Cutting,
                // Humidity/Borma, Peeling, Nano Grading) each have a report counterpart further
                // down whose caption is the same text plus " Register".
                case AbMenuMaster.Et_CashewProductionPlanning:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Planning", "");
                case AbMenuMaster.Et_CashewProductionBoiling:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Boiling", "");
                case AbMenuMaster.Et_CashewProductionCutting:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Cutting", "");
                // The member has no separator between "Humidity" and "Borma", but the caption puts
                // a slash between them, giving "Cashew Production Humidity/Borma". The report
                // counterpart keeps the slash.
                case AbMenuMaster.Et_CashewProductionHumidityBorma:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Humidity/Borma", "");
                case AbMenuMaster.Et_CashewProductionPeeling:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Peeling", "");
                case AbMenuMaster.Et_CashewProductionNanoGrading:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Nano Grading", "");
                // The purchase entry arms give "Purchase Bill", "Purchase Credit Note", "Purchase
                // Debit Note", "Purchase Requisition", "Purchase Order" and "Purchase Return".
                // Their captions follow the member suffix directly.
                case AbMenuMaster.Et_PurchaseBill:
                    return new ABMenuOjectInfo(Menu, "Purchase Bill", "");
                case AbMenuMaster.Et_PurchaseCreditNote:
                    return new ABMenuOjectInfo(Menu, "Purchase Credit Note", "");
                case AbMenuMaster.Et_PurchaseDebitNote:
                    return new ABMenuOjectInfo(Menu, "Purchase Debit Note", "");
                case AbMenuMaster.Et_PurchaseRequisition:
                    return new ABMenuOjectInfo(Menu, "Purchase Requisition", "");
                case AbMenuMaster.Et_PurchaseOrder:
                    return new ABMenuOjectInfo(Menu, "Purchase Order", "");
                // Et_ChequeReturn gives "Cheque Return". Rpt_ChequeReturnRegister, further down,
                // gives "Cheque Return Register".
                case AbMenuMaster.Et_ChequeReturn:
                    return new ABMenuOjectInfo(Menu, "Cheque Return", "");
                case AbMenuMaster.Et_PurchaseReturn:
                    return new ABMenuOjectInfo(Menu, "Purchase Return", "");
                // The five voucher arms give "Receipt Payment Voucher", then the bank and cash
                // receipt and payment vouchers. Each caption is its suffix split into words.
                case AbMenuMaster.Et_ReceiptPaymentVoucher:
                    return new ABMenuOjectInfo(Menu, "Receipt Payment Voucher", "");
                case AbMenuMaster.Et_BankReceiptsVoucher:
                    return new ABMenuOjectInfo(Menu, "Bank Receipts Voucher", "");
                case AbMenuMaster.Et_BankPaymentVoucher:
                    return new ABMenuOjectInfo(Menu, "Bank Payment Voucher", "");
                case AbMenuMaster.Et_CashReceiptsVoucher:
                    return new ABMenuOjectInfo(Menu, "Cash Receipts Voucher", "");
                case AbMenuMaster.Et_CashPaymentVoucher:
                    return new ABMenuOjectInfo(Menu, "Cash Payment Voucher", "");
                case AbMenuMaster.Et_ReversingJournal:
                    return new ABMenuOjectInfo(Menu, "Reversing Journal", "");
                // The three salary arms give "Salary Appraisal", "Salary Process" and a reworded
                // caption for posting, noted next.
                case AbMenuMaster.Et_SalaryAppraisal:
                    return new ABMenuOjectInfo(Menu, "Salary Appraisal", "");
                case AbMenuMaster.Et_SalaryProcess:
                    return new ABMenuOjectInfo(Menu, "Salary Process", "");
                // Et_SalaryPost gives "Post Salary in Finance", which moves "Post" to the front
                // and adds words not in the member name.
                case AbMenuMaster.Et_SalaryPost:
                    return new ABMenuOjectInfo(Menu, "Post Salary in Finance", "");
                case AbMenuMaster.Et_SalesInvoice:
                    return new ABMenuOjectInfo(Menu, "Sales Invoice", "");
                // Et_TimesheetBasedBilling gives "Timesheet Based Billing" with "Timesheet" as one
                // word, while Et_TimeSheet further down gives "Time Sheet" as two.
                case AbMenuMaster.Et_TimesheetBasedBilling:
                    return new ABMenuOjectInfo(Menu, "Timesheet Based Billing", "");
                case AbMenuMaster.Et_SalesOrder:
                    return new ABMenuOjectInfo(Menu, "Sales Order", "");
                case AbMenuMaster.Et_SalesReturn:
                    return new ABMenuOjectInfo(Menu, "Sales Return", "");
                // Et_MarketPlacePayment gives "Market Place Payment". The report arms further down
                // use "Market Place Payment Reco" and "Market Place Payment Register".
                case AbMenuMaster.Et_MarketPlacePayment:
                    return new ABMenuOjectInfo(Menu, "Market Place Payment", "");
                // These two captions carry the names of outside online services as plain text. The
                // arms contact no service and only return the caption object.
                case AbMenuMaster.Et_IntAmazonOrder:
                    return new ABMenuOjectInfo(Menu, "Amazon Order", "");
                case AbMenuMaster.Et_IntShopifyOrder:
                    return new ABMenuOjectInfo(Menu, "Shopify Order", "");
                // Et_StockAdjustment and Et_PhysicalStockTaking give "Stock Adjustment" and
                // "Physical Stock Taking". Their report members add "Register" or a "v/s Actual"
                // comparison.
                case AbMenuMaster.Et_StockAdjustment:
                    return new ABMenuOjectInfo(Menu, "Stock Adjustment", "");
                case AbMenuMaster.Et_PhysicalStockTaking:
                    return new ABMenuOjectInfo(Menu, "Physical Stock Taking", "");
                case AbMenuMaster.Et_SubscriptionLicense:
                    return new ABMenuOjectInfo(Menu, "Subscription License", "");
                // Et_TDSProcess gives "TDS Process". Rpt_TDSRegister, further down, gives "TDS
                // Register".
                case AbMenuMaster.Et_TDSProcess:
                    return new ABMenuOjectInfo(Menu, "TDS Process", "");
                case AbMenuMaster.Et_TimeSheet:
                    return new ABMenuOjectInfo(Menu, "Time Sheet", "");
                case AbMenuMaster.Et_EmployeeTour:
                    return new ABMenuOjectInfo(Menu, "Employee Tour", "");
                // Et_TransferJournal and Et_InterBranchFundTransfer give "Transfer Journal" and
                // "Inter Branch Fund Transfer". The second caption is also produced by
                // Rpt_InterBranch_Fund_Transfer.
                case AbMenuMaster.Et_TransferJournal:
                    return new ABMenuOjectInfo(Menu, "Transfer Journal", "");
                case AbMenuMaster.Et_InterBranchFundTransfer:
                    return new ABMenuOjectInfo(Menu, "Inter Branch Fund Transfer", "");
                // The six bulk arms, such as "Bulk Sales Invoice From Order" and "Bulk GRN From
                // Order", each name their source document in the caption. Nothing is generated in
                // bulk here.
                case AbMenuMaster.Et_BulkSalesInvoiceFromOrder:
                    return new ABMenuOjectInfo(Menu, "Bulk Sales Invoice From Order", "");
                case AbMenuMaster.Et_BulkSalesInvoiceFromDispatch:
                    return new ABMenuOjectInfo(Menu, "Bulk Sales Invoice From Dispatch", "");
                case AbMenuMaster.Et_BulkDispatchFromOrder:
                    return new ABMenuOjectInfo(Menu, "Bulk Dispatch From Order", "");
                case AbMenuMaster.Et_BulkPurchaseInvoiceFromOrder:
                    return new ABMenuOjectInfo(Menu, "Bulk Purchase Invoice From Order", "");
                case AbMenuMaster.Et_BulkPurchaseInvoiceFromGRN:
                    return new ABMenuOjectInfo(Menu, "Bulk Purchase Invoice From GRN", "");
                case AbMenuMaster.Et_BulkGRNFromOrder:
                    return new ABMenuOjectInfo(Menu, "Bulk GRN From Order", "");
                // Et_UpdateLogistic and Et_UpdateBarcodeRate give "Update Logistic" and "Update
                // Barcode Rate". Both are plain captions.
                case AbMenuMaster.Et_UpdateLogistic:
                    return new ABMenuOjectInfo(Menu, "Update Logistic", "");
                case AbMenuMaster.Et_UpdateBarcodeRate:
                    return new ABMenuOjectInfo(Menu, "Update Barcode Rate", "");
                // Et_WithholdTaxCertificateUpdate gives "Withhold Tax Certificate Update".
                // Rpt_WithholdTaxRegister, further down, gives "Withhold Tax Register".
                case AbMenuMaster.Et_WithholdTaxCertificateUpdate:
                    return new ABMenuOjectInfo(Menu, "Withhold Tax Certificate Update", "");
                case AbMenuMaster.Et_ProcessMaterialRequisition:
                    return new ABMenuOjectInfo(Menu, "Process Material Requisition", "");
                // This attendance arm sits far from the others. Because matching is by value, its
                // position has no effect.
                case AbMenuMaster.Et_AttendanceWithDate:
                    return new ABMenuOjectInfo(Menu, "Attendance With Date", "");
                // Et_POSCustomerComplaint gives "POS {Customer} Complaint", with the brace token
                // in the middle of the caption.
                case AbMenuMaster.Et_POSCustomerComplaint:
                    return new ABMenuOjectInfo(Menu, "POS {Customer} Complaint", "");
                // The Et_ABCRM_ arms drop the ABCRM part from their captions. Et_ABCRM_Lead gives
                // "Manage Lead", and Et_ABCRM_Appointment gives "Manage Appointment".
                case AbMenuMaster.Et_ABCRM_Lead:
                    return new ABMenuOjectInfo(Menu, "Manage Lead", "");
                // Et_ABCRM_Task gives "Manage Task", the same caption as CRM_ManageTask further
                // down. Two distinct members return equal caption strings.
                case AbMenuMaster.Et_ABCRM_Task:
                    return new ABMenuOjectInfo(Menu, "Manage Task", "");
                case AbMenuMaster.Et_ABCRM_Appointment:
                    return new ABMenuOjectInfo(Menu, "Manage Appointment", "");
                case AbMenuMaster.Et_ABCRM_Communication:
                    return new ABMenuOjectInfo(Menu, "Communication", "");
                // Et_ABCRM_TaskAction gives "Task Action", the same string as CRMAct_TaskAction
                // near the end of the switch.
                case AbMenuMaster.Et_ABCRM_TaskAction:
                    return new ABMenuOjectInfo(Menu, "Task Action", "");
                case AbMenuMaster.Et_ABCRM_CustomerCareTicket:
                    return new ABMenuOjectInfo(Menu, "Manange {Customer} Care Ticket", "");
                case AbMenuMaster.Et_ABCRM_HistoryList:
                    return new ABMenuOjectInfo(Menu, "History List", "");
                // The caption starts with "Act." including the period, followed by a brace token:
                // "Act. {Customer} Care Ticket".
                case AbMenuMaster.Et_ABCRM_ActCcTicket:
                    return new ABMenuOjectInfo(Menu, "Act. {Customer} Care Ticket", "");


                //Master
                case AbMenuMaster.Mst_Agent_Broker:
                    // The underscore inside Mst_Agent_Broker becomes a slash in the caption,
                    // "Agent/Broker".
                    return new ABMenuOjectInfo(Menu, "Agent/Broker", "");
                // Mst_JobcardServiceItem gives "Jobcard Service Item", keeping "Jobcard" as one
                // word.
                case AbMenuMaster.Mst_JobcardServiceItem:
                    return new ABMenuOjectInfo(Menu, "Jobcard Service Item", "");
                case AbMenuMaster.Mst_AssetGroup:
                    return new ABMenuOjectInfo(Menu, "Asset Group", "");
                case AbMenuMaster.Mst_AssetItem:
                    return new ABMenuOjectInfo(Menu, "Asset Item", "");
                case AbMenuMaster.Mst_BankRef:
                    return new ABMenuOjectInfo(Menu, "Bank Ref", "");
                // Mst_BillOfMaterial gives "Bill Of Material" with upper-case "Of".
                // Rpt_BillOfMaterialRegister, further down, gives "Bill of Material Register" with
                // lower-case "of".
                case AbMenuMaster.Mst_BillOfMaterial:
                    return new ABMenuOjectInfo(Menu, "Bill Of Material", "");
                case AbMenuMaster.Mst_ManageProduct:
                    return new ABMenuOjectInfo(Menu, "Manage Product", "");
                // The member spells "Jobwork" as one word, but the caption splits it, giving "Job
                // Work Inward Rate". The outward arm follows the same pattern.
                case AbMenuMaster.Mst_JobworkInwardRate:
                    return new ABMenuOjectInfo(Menu, "Job Work Inward Rate", "");
                case AbMenuMaster.Mst_JobworkOutwardRate:
                    return new ABMenuOjectInfo(Menu, "Job Work Outward Rate", "");
                case AbMenuMaster.Mst_City:
                    return new ABMenuOjectInfo(Menu, "City", "");
                case AbMenuMaster.Mst_Investment:
                    return new ABMenuOjectInfo(Menu, "Investment", "");
                // Mst_POSCouponMaster gives "POS Coupon Master", keeping "Master", while some
                // later master arms drop that word.
                case AbMenuMaster.Mst_POSCouponMaster:
                    return new ABMenuOjectInfo(Menu, "POS Coupon Master", "");
                // The upper-case part of the member name is kept in the caption, giving "COA
                // Groups".
                case AbMenuMaster.Mst_COAGroups:
                    return new ABMenuOjectInfo(Menu, "COA Groups", "");
                // The five item-specification arms give Type, Group, (plain) Specification,
                // Template and Values captions. Mst_ComplaintCategory is placed among them, with
                // no effect on matching.
                case AbMenuMaster.Mst_ItemSpecificationType:
                    return new ABMenuOjectInfo(Menu, "Item Specification Type", "");
                case AbMenuMaster.Mst_ItemSpecificationGroup:
                    return new ABMenuOjectInfo(Menu, "Item Specification Group", "");
                case AbMenuMaster.Mst_ItemSpecification:
                    return new ABMenuOjectInfo(Menu, "Item Specification", "");
                case AbMenuMaster.Mst_ComplaintCategory:
                    return new ABMenuOjectInfo(Menu, "Complaint Category", "");
                case AbMenuMaster.Mst_ItemSpecificationTemplate:
                    return new ABMenuOjectInfo(Menu, "Item Specification Template", "");
                case AbMenuMaster.Mst_ItemSpecificationValues:
                    return new ABMenuOjectInfo(Menu, "Item Specification Values", "");
                // Mst_ABCRM_Contact gives "CRM Contacts", in the plural and with a shortened
                // prefix.
                case AbMenuMaster.Mst_ABCRM_Contact:
                    return new ABMenuOjectInfo(Menu, "CRM Contacts", "");
                // The caption puts the brace token after the word: "Prospect {Customer}".
                case AbMenuMaster.Mst_ABCRM_ProspectCustomer:
                    return new ABMenuOjectInfo(Menu, "Prospect {Customer}", "");
                // The four item-template arms give Free, Suggested, Similar and Item Set
                // templates. Each caption is its suffix split into words.
                case AbMenuMaster.Mst_FreeItemTemplate:
                    return new ABMenuOjectInfo(Menu, "Free Item Template", "");
                case AbMenuMaster.Mst_SuggestedItemTemplate:
                    return new ABMenuOjectInfo(Menu, "Suggested Item Template", "");
                case AbMenuMaster.Mst_SimilarItemTemplate:
                    return new ABMenuOjectInfo(Menu, "Similar Item Template", "");
                case AbMenuMaster.Mst_ItemSetTemplate:
                    return new ABMenuOjectInfo(Menu, "Item Set Template", "");

                // The caption is just "Country"; the first word of the member suffix does not
                // appear in it.
                case AbMenuMaster.Mst_DiscardCountry:
                    return new ABMenuOjectInfo(Menu, "Country", "");
                case AbMenuMaster.Mst_Currency:
                    return new ABMenuOjectInfo(Menu, "Currency", "");
                // The whole caption is the brace token "{Customer}". Mst_Vendor, further down,
                // likewise yields only "{Supplier}". Both come back unchanged.
                case AbMenuMaster.Mst_Customer:
                    return new ABMenuOjectInfo(Menu, "{Customer}", "");
                // The four document-category arms end with Finance, Inventory, Purchase or Sales,
                // moving the member's trailing word after a space.
                case AbMenuMaster.Mst_DocumentCategory_Finance:
                    return new ABMenuOjectInfo(Menu, "Document Category Finance", "");
                case AbMenuMaster.Mst_DocumentCategory_Inventory:
                    return new ABMenuOjectInfo(Menu, "Document Category Inventory", "");
                case AbMenuMaster.Mst_DocumentCategory_Purchase:
                    return new ABMenuOjectInfo(Menu, "Document Category Purchase", "");
                case AbMenuMaster.Mst_DocumentCategory_Sales:
                    return new ABMenuOjectInfo(Menu, "Document Category Sales", "");
                // The employee master arms give captions with "Employee" at the front, such as
                // "Employee Category" and "Employee Shift".
                case AbMenuMaster.Mst_EmployeeCategory:
                    return new ABMenuOjectInfo(Menu, "Employee Category", "");
                case AbMenuMaster.Mst_EmployeeDepartment:
                    return new ABMenuOjectInfo(Menu, "Employee Department", "");
                case AbMenuMaster.Mst_EmployeeDesignation:
                    return new ABMenuOjectInfo(Menu, "Employee Designation", "");
                // Mst_EmployeeEarlyOutRule gives "Employee Early Out Rule", and
                // Mst_EmployeeLateInRule gives "Employee Late In Rule". Both split every word.
                case AbMenuMaster.Mst_EmployeeEarlyOutRule:
                    return new ABMenuOjectInfo(Menu, "Employee Early Out Rule", "");
                case AbMenuMaster.Mst_EmployeeLateInRule:
                    return new ABMenuOjectInfo(Menu, "Employee Late In Rule", "");
                case AbMenuMaster.Mst_EmployeeLeaveMaster:
                    return new ABMenuOjectInfo(Menu, "Employee Leave Master", "");
                case AbMenuMaster.Mst_EmployeeMaster:
                    return new ABMenuOjectInfo(Menu, "Employee Master", "");
                case AbMenuMaster.Mst_EmployeeShift:
                    return new ABMenuOjectInfo(Menu, "Employee Shift", "");
                case AbMenuMaster.Mst_GSTClassification:
                    return new ABMenuOjectInfo(Menu, "GST Classification", "");
                case AbMenuMaster.Mst_Holidays:
                    return new ABMenuOjectInfo(Menu, "Holidays", "");
                // Mst_RosterwiseHolidays gives "Roster wise Holidays", splitting "Rosterwise" into
                // two words even though the member has it as one.
                case AbMenuMaster.Mst_RosterwiseHolidays:
                    return new ABMenuOjectInfo(Menu, "Roster wise Holidays", "");
                // The five attribute arms give Item, Timesheet, Fixed Asset, Item Master and Sub
                // Item Master attribute captions. Each ends in "Attributes".
                case AbMenuMaster.Mst_ItemAttributes:
                    return new ABMenuOjectInfo(Menu, "Item Attributes", "");
                case AbMenuMaster.Mst_TimesheetAttributes:
                    return new ABMenuOjectInfo(Menu, "Timesheet Attributes", "");
                case AbMenuMaster.Mst_FixedAssetAttributes:
                    return new ABMenuOjectInfo(Menu, "Fixed Asset Attributes", "");
                case AbMenuMaster.Mst_ItemMasterAttributes:
                    return new ABMenuOjectInfo(Menu, "Item Master Attributes", "");
                case AbMenuMaster.Mst_SubItemMasterAttributes:
                    return new ABMenuOjectInfo(Menu, "Sub Item Master Attributes", "");
                // Mst_ItemCategory, Mst_ItemGroup and Mst_ItemMaster give "Item Category", "Item
                // Group" and "Item Master". Rpt_ItemMaster, further down, yields the same "Item
                // Master" string.
                case AbMenuMaster.Mst_ItemCategory:
                    return new ABMenuOjectInfo(Menu, "Item Category", "");
                case AbMenuMaster.Mst_ItemGroup:
                    return new ABMenuOjectInfo(Menu, "Item Group", "");
                case AbMenuMaster.Mst_ItemMaster:
                    return new ABMenuOjectInfo(Menu, "Item Master", "");
                // Mst_Ledger gives "Chart of Accounts". The caption shares no word with the member
                // name.
                case AbMenuMaster.Mst_Ledger:
                    return new ABMenuOjectInfo(Menu, "Chart of Accounts", "");
                case AbMenuMaster.Mst_LedgerAttributes:
                    return new ABMenuOjectInfo(Menu, "Ledger Attributes", "");
                case AbMenuMaster.Mst_Locations:
                    return new ABMenuOjectInfo(Menu, "Locations", "");
                // The upper-case part of the member name is kept in the caption, giving "WABA
                // Campaign".
                case AbMenuMaster.Mst_WABACampaign:
                    return new ABMenuOjectInfo(Menu, "WABA Campaign", "");
                // Four authorization arms use captions unrelated to their member names:
                // RangeLevelMatrix gives "Authorization Workflow", LevelUserGroupMatrix gives
                // "Authorization Level Matrix", Scope gives "Authorization Criteria" and
                // UserScopeMatrix gives "Authorization User Group". Only the override arm keeps
                // its own word.
                case AbMenuMaster.Mst_AuthRangeLevelMatrix:
                    return new ABMenuOjectInfo(Menu, "Authorization Workflow", "");
                case AbMenuMaster.Mst_AuthLevelUserGroupMatrix:
                    return new ABMenuOjectInfo(Menu, "Authorization Level Matrix", "");
                case AbMenuMaster.Mst_AuthorizationScope:
                    return new ABMenuOjectInfo(Menu, "Authorization Criteria", "");
                case AbMenuMaster.Mst_AuthUserScopeMatrix:
                    return new ABMenuOjectInfo(Menu, "Authorization User Group", "");
                case AbMenuMaster.Mst_AuthorizationOverride:
                    return new ABMenuOjectInfo(Menu, "Authorization Override", "");
                // Mst_LoyaltyCardMaster drops "Master" and gives "Loyalty Card".
                case AbMenuMaster.Mst_LoyaltyCardMaster:
                    return new ABMenuOjectInfo(Menu, "Loyalty Card", "");
                case AbMenuMaster.Mst_MappingCodeMaster:
                    return new ABMenuOjectInfo(Menu, "Mapping Code Master", "");
                case AbMenuMaster.Mst_Miscellaneous:
                    return new ABMenuOjectInfo(Menu, "Miscellaneous Master", "");
                // The two party-category arms end in a brace token: "Party Category {Customer}"
                // and "Party Category {Supplier}".
                case AbMenuMaster.Mst_PartyCategory_Customer:
                    return new ABMenuOjectInfo(Menu, "Party Category {Customer}", "");
                case AbMenuMaster.Mst_PartyCategory_Supplier:
                    return new ABMenuOjectInfo(Menu, "Party Category {Supplier}", "");
                case AbMenuMaster.Mst_PaymentTerms:
                    return new ABMenuOjectInfo(Menu, "Payment Terms", "");
                case AbMenuMaster.Mst_PaymentStage:
                    return new ABMenuOjectInfo(Menu, "Payment Stage", "");
                // Mst_PaymentTerms, Mst_PaymentStage and Mst_ProgressMilestonePayment give
                // captions that are their suffixes split into words.
                case AbMenuMaster.Mst_ProgressMilestonePayment:
                    return new ABMenuOjectInfo(Menu, "Progress Milestone Payment", "");
                // Mst_POSCounterMaster gives only "Counter", dropping both "POS" and "Master".
                case AbMenuMaster.Mst_POSCounterMaster:
                    return new ABMenuOjectInfo(Menu, "Counter", "");
                case AbMenuMaster.Mst_POSCustomerMaster:
                    return new ABMenuOjectInfo(Menu, "POS {Customer} Master", "");
                case AbMenuMaster.Mst_Prefix:
                    return new ABMenuOjectInfo(Menu, "Prefix", "");
                // The purchase and sales price-category arms give "Price Category Purchase" and
                // "Price Category Sales".
                case AbMenuMaster.Mst_PriceCategory_Purchase:
                    return new ABMenuOjectInfo(Menu, "Price Category Purchase", "");
                case AbMenuMaster.Mst_PriceCategory_Sales:
                    return new ABMenuOjectInfo(Menu, "Price Category Sales", "");
                // Mst_PriceList_Purchase gives "Price List". Mst_PriceList_Sales, further down,
                // gives the identical "Price List", so the caption alone cannot tell purchase from
                // sales.
                case AbMenuMaster.Mst_PriceList_Purchase:
                    return new ABMenuOjectInfo(Menu, "Price List", "");
                // The party and brand charge arms reword their captions. PartywiseCharges_Sales
                // gives "Party-Sales Discount Rate", and BrandwiseCharges_Sales gives "Brandwise
                // Discount/Charges". The purchase variants say "Purchase Discount Rate" or
                // "Purchase Charges".
                case AbMenuMaster.Mst_PartywiseCharges_Sales:
                    return new ABMenuOjectInfo(Menu, "Party-Sales Discount Rate", "");
                case AbMenuMaster.Mst_PartywiseCharges_Purchase:
                    return new ABMenuOjectInfo(Menu, "Party-Purchase Discount Rate", "");
                case AbMenuMaster.Mst_BrandwiseCharges_Sales:
                    return new ABMenuOjectInfo(Menu, "Brandwise Discount/Charges", "");
                case AbMenuMaster.Mst_BrandwiseCharges_Purchase:
                    return new ABMenuOjectInfo(Menu, "Brandwise Purchase Charges", "");
                case AbMenuMaster.Mst_PartyBrandwiseCharges_Sales:
                    return new ABMenuOjectInfo(Menu, "Party-Brandwise Discount/Charges", "");
                case AbMenuMaster.Mst_PartyBrandwiseCharges_Purchase:
                    return new ABMenuOjectInfo(Menu, "Party-Brandwise Purchase Charges", "");
                // Mst_UpdatePriceList gives "Update Price For Single Item". The caption says less
                // about "list" than the member name does.
                case AbMenuMaster.Mst_UpdatePriceList:
                    return new ABMenuOjectInfo(Menu, "Update Price For Single Item", "");
                // This is the second member that yields "Price List"; the first is
                // Mst_PriceList_Purchase above.
                case AbMenuMaster.Mst_PriceList_Sales:
                    return new ABMenuOjectInfo(Menu, "Price List", "");
                case AbMenuMaster.Mst_ProductionFloor:
                    return new ABMenuOjectInfo(Menu, "Production Floor", "");
                case AbMenuMaster.Mst_Promotions:
                    return new ABMenuOjectInfo(Menu, "Promotions", "");
                case AbMenuMaster.Mst_SalesExecutive:
                    return new ABMenuOjectInfo(Menu, "Sales Executive", "");
                case AbMenuMaster.Mst_SkillSet:
                    return new ABMenuOjectInfo(Menu, "Skill Set", "");
                case AbMenuMaster.Mst_State:
                    return new ABMenuOjectInfo(Menu, "State", "");
                // Mst_SubCustomer gives "Sub {Customer}". Mst_SubVendor, further down, gives "Sub
                // {Supplier}": the member says Vendor, but the brace token says Supplier.
                case AbMenuMaster.Mst_SubCustomer:
                    return new ABMenuOjectInfo(Menu, "Sub {Customer}", "");
                case AbMenuMaster.Mst_SubItem:
                    return new ABMenuOjectInfo(Menu, "Sub Item", "");
                case AbMenuMaster.Mst_SubLedger:
                    return new ABMenuOjectInfo(Menu, "Sub Ledger", "");
                // The member name says Vendor, but the caption uses the {Supplier} token, giving
                // "Sub {Supplier}".
                case AbMenuMaster.Mst_SubVendor:
                    return new ABMenuOjectInfo(Menu, "Sub {Supplier}", "");
                case AbMenuMaster.Mst_TaxCodeMaster:
                    return new ABMenuOjectInfo(Menu, "Tax Code Master", "");
                case AbMenuMaster.Mst_TDSSection:
                    return new ABMenuOjectInfo(Menu, "TDS Section", "");
                // Mst_TenderTypeMaster drops "Master" and gives "Tender Type".
                case AbMenuMaster.Mst_TenderTypeMaster:
                    return new ABMenuOjectInfo(Menu, "Tender Type", "");
                case AbMenuMaster.Mst_Territory:
                    return new ABMenuOjectInfo(Menu, "Territory", "");
                case AbMenuMaster.Mst_Transporter:
                    return new ABMenuOjectInfo(Menu, "Transporter", "");
                // Mst_SalesTargetTemplate and Mst_PurchaseSchemeTemplate give "Sales Target
                // Template" and "Purchase Scheme Template".
                case AbMenuMaster.Mst_SalesTargetTemplate:
                    return new ABMenuOjectInfo(Menu, "Sales Target Template", "");
                case AbMenuMaster.Mst_PurchaseSchemeTemplate:
                    return new ABMenuOjectInfo(Menu, "Purchase Scheme Template", "");
                case AbMenuMaster.Mst_UnitOfMeasurement:
                    return new ABMenuOjectInfo(Menu, "Unit Of Measurement", "");
                case AbMenuMaster.Mst_Brand:
                    return new ABMenuOjectInfo(Menu, "Brand", "");
                case AbMenuMaster.Mst_PortMaster:
                    return new ABMenuOjectInfo(Menu, "Port Master", "");
                // The caption contains a literal ampersand, "Pick & Pack". It comes back
                // unescaped.
                case AbMenuMaster.Mst_PickPack:
                    return new ABMenuOjectInfo(Menu, "Pick & Pack", "");
                // Mst_Users gives "Manage Users", adding the verb "Manage".
                case AbMenuMaster.Mst_Users:
                    return new ABMenuOjectInfo(Menu, "Manage Users", "");
                case AbMenuMaster.Mst_UserRole:
                    return new ABMenuOjectInfo(Menu, "User Role", "");
                // The caption for Mst_Vendor is only the brace token "{Supplier}", which does not
                // repeat the member's own word.
                case AbMenuMaster.Mst_Vendor:
                    return new ABMenuOjectInfo(Menu, "{Supplier}", "");
                case AbMenuMaster.Mst_Warehouse:
                    return new ABMenuOjectInfo(Menu, "Warehouse", "");
                case AbMenuMaster.Mst_DispatchFrom:
                    return new ABMenuOjectInfo(Menu, "Dispatch From", "");
                case AbMenuMaster.Mst_ShippingAddress:
                    return new ABMenuOjectInfo(Menu, "Shipping Address", "");
                // Mst_ShippingAddressPOS moves "POS" to the front of the caption, giving "POS
                // Shipping Address".
                case AbMenuMaster.Mst_ShippingAddressPOS:
                    return new ABMenuOjectInfo(Menu, "POS Shipping Address", "");
                // The work arms give "Work Activity", "Project Revenue Category", "Work Site",
                // "Work Project" and "Work Project Stage". Only the revenue-category caption lacks
                // the word "Work".
                case AbMenuMaster.Mst_WorkActivity:
                    return new ABMenuOjectInfo(Menu, "Work Activity", "");
                case AbMenuMaster.Mst_ProjectRevenueCategory:
                    return new ABMenuOjectInfo(Menu, "Project Revenue Category", "");
                case AbMenuMaster.Mst_WorkSite:
                    return new ABMenuOjectInfo(Menu, "Work Site", "");
                case AbMenuMaster.Mst_WorkProject:
                    return new ABMenuOjectInfo(Menu, "Work Project", "");
                case AbMenuMaster.Mst_WorkProjectStage:
                    return new ABMenuOjectInfo(Menu, "Work Project Stage", "");
                // Mst_ComplaintMaster gives "Complaint Master", and Mst_ComplaintCategory, placed
                // earlier, gives "Complaint Category". The two sit apart but are matched
                // independently.
                case AbMenuMaster.Mst_ComplaintMaster:
                    return new ABMenuOjectInfo(Menu, "Complaint Master", "");
                // The caption spells out "Market Place Offer For The Day". The "MP" in the member
                // name does not appear in it.
                case AbMenuMaster.Mst_MPOfferForTheDay:
                    return new ABMenuOjectInfo(Menu, "Market Place Offer For The Day", "");
                case AbMenuMaster.Mst_ABCRM_LeadSource:
                    return new ABMenuOjectInfo(Menu, "Lead Source", "");
                // Here the caption keeps "ClosureReason" joined, giving "Lead ClosureReason",
                // while neighbouring captions split every word. Exact caption matching must use
                // the joined form.
                case AbMenuMaster.Mst_ABCRM_LeadClosureReason:
                    return new ABMenuOjectInfo(Menu, "Lead ClosureReason", "");
                case AbMenuMaster.Mst_ABCRM_LeadStage:
                    return new ABMenuOjectInfo(Menu, "Lead Stage", "");
                // Mst_ProspectCategory has no ABCRM part in its name but sits among the ABCRM
                // master arms. Its position has no effect.
                case AbMenuMaster.Mst_ProspectCategory:
                    return new ABMenuOjectInfo(Menu, "Prospect Category", "");
                case AbMenuMaster.Mst_ABCRM_TaskType:
                    return new ABMenuOjectInfo(Menu, "Task Type", "");
                // The three care-ticket master arms give "{Customer} Care Ticket Category", "...
                // Sub Category" and "... Status". Each starts with the brace token.
                case AbMenuMaster.Mst_ABCRM_CustomerCareTicketCategory:
                    return new ABMenuOjectInfo(Menu, "{Customer} Care Ticket Category", "");
                case AbMenuMaster.Mst_RouteMap:
                    return new ABMenuOjectInfo(Menu, "Route Map", "");
                case AbMenuMaster.Mst_Manufacturer:
                    return new ABMenuOjectInfo(Menu, "Manufacturer", "");
                // Mst_WorkSiteType gives "Site Type", dropping "Work".
                case AbMenuMaster.Mst_WorkSiteType:
                    return new ABMenuOjectInfo(Menu, "Site Type", "");
                case AbMenuMaster.Mst_RCNBoiler:
                    return new ABMenuOjectInfo(Menu, "RCN Boiler", "");
                case AbMenuMaster.Mst_ABCRM_CustomerCareTicketSubCategory:
                    return new ABMenuOjectInfo(Menu, "{Customer} Care Ticket Sub Category", "");
                case AbMenuMaster.Mst_ABCRM_CustomerCareTicketStatus:
                    return new ABMenuOjectInfo(Menu, "{Customer} Care Ticket Status", "");
                // Mst_DisplaySearchedData, the last master arm, gives "Display Searched Data".
                case AbMenuMaster.Mst_DisplaySearchedData:
                    return new ABMenuOjectInfo(Menu, "Display Searched Data", "");

                //Report
                case AbMenuMaster.Rpt_AssetRegister:
                    // Rpt_AssetRegister and Rpt_AssetTransferRegister give "Asset Register" and
                    // "Asset Transfer Register". The report group starts here.
                    return new ABMenuOjectInfo(Menu, "Asset Register", "");
                case AbMenuMaster.Rpt_AssetTransferRegister:
                    return new ABMenuOjectInfo(Menu, "Asset Transfer Register", "");
                // Rpt_AssetWiseDepreciation gives "Asset Depreciation Register". The caption drops
                // "Wise" and adds "Register".
                case AbMenuMaster.Rpt_AssetWiseDepreciation:
                    return new ABMenuOjectInfo(Menu, "Asset Depreciation Register", "");
                // The attendance report arms give Attendance For The Day, the monthly and ordinary
                // alteration registers, Absenteeism Register and Attendance Register For Month.
                case AbMenuMaster.Rpt_AttendanceForTheDay:
                    return new ABMenuOjectInfo(Menu, "Attendance For The Day", "");
                case AbMenuMaster.Rpt_MonthlyAttendanceAlterationRegister:
                    return new ABMenuOjectInfo(Menu, "Monthly Attendance Alteration Register", "");
                case AbMenuMaster.Rpt_AttendanceAlterationRegister:
                    return new ABMenuOjectInfo(Menu, "Attendance Alteration Register", "");
                case AbMenuMaster.Rpt_AbsenteeismRegister:
                    return new ABMenuOjectInfo(Menu, "Absenteeism Register", "");
                case AbMenuMaster.Rpt_AttendanceRegisterForMonth:
                    return new ABMenuOjectInfo(Menu, "Attendance Register For Month", "");

                // Rpt_AttributeBasedAnalyses gives "GL Attribute based Analyses". It adds "GL" and
                // uses a lower-case "based".
                case AbMenuMaster.Rpt_AttributeBasedAnalyses:
                    return new ABMenuOjectInfo(Menu, "GL Attribute based Analyses", "");
                // Rpt_BalanceSheet gives "Balance Sheet". Rpt_BalanceSheet_Horizontal gives
                // "Balance Sheet TView", replacing the member's "Horizontal" with "TView".
                case AbMenuMaster.Rpt_BalanceSheet:
                    return new ABMenuOjectInfo(Menu, "Balance Sheet", "");
                case AbMenuMaster.Rpt_BalanceSheet_Horizontal:
                    return new ABMenuOjectInfo(Menu, "Balance Sheet TView", "");
                // Rpt_BankReconciliation gives "Bank Reconciliation Statement", while
                // Et_BankReconciliation gives "Bank Reconciliation". The two captions differ by
                // one word.
                case AbMenuMaster.Rpt_BankReconciliation:
                    return new ABMenuOjectInfo(Menu, "Bank Reconciliation Statement", "");
                case AbMenuMaster.Rpt_ABCRM_AppointmentRegister:
                    return new ABMenuOjectInfo(Menu, "Appointment Register", "");
                // Rpt_ABCRM_CommunicationDetail gives "Communication Log". The caption does not
                // contain "Detail".
                case AbMenuMaster.Rpt_ABCRM_CommunicationDetail:
                    return new ABMenuOjectInfo(Menu, "Communication Log", "");
                case AbMenuMaster.Rpt_ABCRM_CustomerCareTicketRegister:
                    return new ABMenuOjectInfo(Menu, "{Customer} Care Ticket Register", "");
                case AbMenuMaster.Rpt_ABCRM_LeadRegister:
                    return new ABMenuOjectInfo(Menu, "Lead Register", "");
                case AbMenuMaster.Rpt_ABCRM_LeadAnalysis:
                    return new ABMenuOjectInfo(Menu, "Lead Analysis", "");
                case AbMenuMaster.Rpt_ABCRM_TaskRegister:
                    return new ABMenuOjectInfo(Menu, "Task Register", "");

                // Rpt_BarcodeRegister and Rpt_BarcodewiseProfitability give captions that follow
                // their suffixes. "Barcodewise" stays one word.
                case AbMenuMaster.Rpt_BarcodeRegister:
                    return new ABMenuOjectInfo(Menu, "Barcode Register", "");
                case AbMenuMaster.Rpt_BarcodewiseProfitability:
                    return new ABMenuOjectInfo(Menu, "Barcodewise Profitability", "");
                case AbMenuMaster.Rpt_LineLevelBarcodeRegister:
                    return new ABMenuOjectInfo(Menu, "Line Level Barcode Register", "");
                case AbMenuMaster.Rpt_BarcodewiseTransactionRegister:
                    return new ABMenuOjectInfo(Menu, "Barcodewise Transaction Register", "");
                // The four barcode sales and purchase register and analysis arms prefix their
                // captions with "Attribute-". For example, Rpt_BarcodeSalesRegister gives
                // "Attribute-Barcode Sales Register".
                case AbMenuMaster.Rpt_BarcodeSalesRegister:
                    return new ABMenuOjectInfo(Menu, "Attribute-Barcode Sales Register", "");
                case AbMenuMaster.Rpt_BarcodePurchaseRegister:
                    return new ABMenuOjectInfo(Menu, "Attribute-Barcode Purchase Register", "");
                case AbMenuMaster.Rpt_BarcodeSalesAnalysis:
                    return new ABMenuOjectInfo(Menu, "Attribute-Barcode Sales Analysis", "");
                case AbMenuMaster.Rpt_BarcodePurchaseAnalysis:
                    return new ABMenuOjectInfo(Menu, "Attribute-Barcode Purchase Analysis", "");

                case AbMenuMaster.Rpt_BatchExpiryRegister:
                    return new ABMenuOjectInfo(Menu, "Batch Expiry Register", "");
                // The caption includes a period after "No", giving "Batch No. Wise Stock Balance".
                case AbMenuMaster.Rpt_BatchNoWiseStockBalance:
                    return new ABMenuOjectInfo(Menu, "Batch No. Wise Stock Balance", "");
                case AbMenuMaster.Rpt_BatchDetailWiseStockBalance:
                    return new ABMenuOjectInfo(Menu, "Batch Detail Wise Stock Balance", "");
                // Rpt_BatchTracking gives "Batch Stock Tracking", adding "Stock".
                // Rpt_SerialTracking, further down, gives "Serial Stock Tracking" in the same way.
                case AbMenuMaster.Rpt_BatchTracking:
                    return new ABMenuOjectInfo(Menu, "Batch Stock Tracking", "");
                case AbMenuMaster.Rpt_BatchWiseProfitability:
                    return new ABMenuOjectInfo(Menu, "Batch Wise Profitabilty", "");
                case AbMenuMaster.Rpt_GroupBatchWiseStockBalance:
                    return new ABMenuOjectInfo(Menu, "Group Batch Wise Stock Balance", "");

                // Rpt_CashBook and Rpt_BankBook give "Cash Book" and "Bank Book".
                case AbMenuMaster.Rpt_CashBook:
                    return new ABMenuOjectInfo(Menu, "Cash Book", "");
                case AbMenuMaster.Rpt_BankBook:
                    return new ABMenuOjectInfo(Menu, "Bank Book", "");
                // Rpt_CashBankBookSummary drops "Book" and gives "Cash Bank Summary".
                case AbMenuMaster.Rpt_CashBankBookSummary:
                    return new ABMenuOjectInfo(Menu, "Cash Bank Summary", "");
                // These six cashew report arms give the entry captions from the Et_ group with "
                // Register" appended. Example: Rpt_CashewProductionBoilingRegister gives "Cashew
                // Production Boiling Register".
                case AbMenuMaster.Rpt_CashewProductionPlanningRegister:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Planning Register", "");
                case AbMenuMaster.Rpt_CashewProductionBoilingRegister:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Boiling Register", "");
                case AbMenuMaster.Rpt_CashewProductionCuttingRegister:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Cutting Register", "");
                case AbMenuMaster.Rpt_CashewProductionHumidityBormaRegister:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Humidity/Borma Register", "");
                case AbMenuMaster.Rpt_CashewProductionPeelingRegister:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Peeling Register", "");
                case AbMenuMaster.Rpt_CashewProductionNanoGradingRegister:
                    return new ABMenuOjectInfo(Menu, "Cashew Production Nano Grading Register", "");
                // Rpt_CashFlowStatement and Rpt_ContraJournalRegister give captions that repeat
                // their suffixes split into words.
                case AbMenuMaster.Rpt_CashFlowStatement:
                    return new ABMenuOjectInfo(Menu, "Cash Flow Statement", "");
                case AbMenuMaster.Rpt_ContraJournalRegister:
                    return new ABMenuOjectInfo(Menu, "Contra Journal Register", "");
                // The four customer ageing arms start with "{Customer}", and the supplier set
                // further down starts with "{Supplier}". Otherwise the wording is the same.
                case AbMenuMaster.Rpt_CustomerAgeingAnalyses_BilltoBill:
                    return new ABMenuOjectInfo(Menu, "{Customer} Ageing Analyses Bill to Bill", "");
                // The month-wise bill-to-bill caption drops "Analyses", giving "{Customer} Ageing
                // Monthwise Bill to Bill". Its neighbours keep that word.
                case AbMenuMaster.Rpt_CustomerAgeingAnalysesMonthwise_BilltoBill:
                    return new ABMenuOjectInfo(Menu, "{Customer} Ageing Monthwise Bill to Bill", "");
                case AbMenuMaster.Rpt_CustomerAgeingAnalysesMonthwise_Summary:
                    return new ABMenuOjectInfo(Menu, "{Customer} Ageing Analyses Monthwise Summary", "");
                case AbMenuMaster.Rpt_CustomerAgeingAnalyses_FifoBased:
                    return new ABMenuOjectInfo(Menu, "{Customer} Ageing Analyses Fifo Based", "");
                // The four currency-fluctuation arms combine a brace token (customer or supplier)
                // with "Acrued" or "Realised". Example:
                // Rpt_SupplierCurrencyFluctuationGainLossRealised gives "{Supplier}-Currency
                // Fluctuation Gain Loss - Realised".
                case AbMenuMaster.Rpt_CustomerCurrencyFluctuationGainLossAcrued:
                    return new ABMenuOjectInfo(Menu, "{Customer}-Currency Fluctuation Gain Loss - Acrued", "");
                case AbMenuMaster.Rpt_SupplierCurrencyFluctuationGainLossAcrued:
                    return new ABMenuOjectInfo(Menu, "{Supplier}-Currency Fluctuation Gain Loss - Acrued", "");
                case AbMenuMaster.Rpt_CustomerCurrencyFluctuationGainLossRealised:
                    return new ABMenuOjectInfo(Menu, "{Customer}-Currency Fluctuation Gain Loss - Realised", "");
                case AbMenuMaster.Rpt_SupplierCurrencyFluctuationGainLossRealised:
                    return new ABMenuOjectInfo(Menu, "{Supplier}-Currency Fluctuation Gain Loss - Realised", "");
                // Rpt_CustomerBillwiseOutstanding gives "Billwise Outstanding - {Customer}", with
                // the token after " - ". The group version adds "Group " in front.
                case AbMenuMaster.Rpt_CustomerBillwiseOutstanding:
                    return new ABMenuOjectInfo(Menu, "Billwise Outstanding - {Customer}", "");
                case AbMenuMaster.Rpt_GroupCustomerBillwiseOutstanding:
                    return new ABMenuOjectInfo(Menu, "Group Billwise Outstanding - {Customer}", "");
                case AbMenuMaster.Rpt_CustomerBillwisePaymentDetail:
                    return new ABMenuOjectInfo(Menu, "{Customer} Billwise Payment Details", "");
                // Rpt_CustomerAnalysis gives "{Customer}wise Transaction Statistics", joining
                // "wise" to the token. Rpt_SupplierAnalysis, next, gives "{Supplier} Transaction
                // Statistics" without "wise".
                case AbMenuMaster.Rpt_CustomerAnalysis:
                    return new ABMenuOjectInfo(Menu, "{Customer}wise Transaction Statistics", "");
                case AbMenuMaster.Rpt_SupplierAnalysis:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Transaction Statistics", "");
                case AbMenuMaster.Rpt_CustomerLedger:
                    return new ABMenuOjectInfo(Menu, "{Customer} Ledger", "");
                case AbMenuMaster.Rpt_CustomerLedgerWithItemDetail:
                    return new ABMenuOjectInfo(Menu, "{Customer} Ledger With Item Detail", "");
                // Rpt_MonthWisePartyLedger and Rpt_MonthWiseSubLedger give "Monthwise ..." as one
                // word, while Rpt_MonthWiseLedger, below, gives "Month Wise Ledger" as two.
                case AbMenuMaster.Rpt_MonthWisePartyLedger:
                    return new ABMenuOjectInfo(Menu, "Monthwise Party Ledger", "");
                case AbMenuMaster.Rpt_MonthWiseSubLedger:
                    return new ABMenuOjectInfo(Menu, "Monthwise Sub Ledger", "");
                case AbMenuMaster.Rpt_CustomerLocationWiseLedger:
                    return new ABMenuOjectInfo(Menu, "{Customer} Locationwise Ledger", "");
                // Rpt_CustomerMaster gives "{Customer} Master", and Rpt_ProspectMaster, next,
                // gives "Prospect Master" with no brace token.
                case AbMenuMaster.Rpt_CustomerMaster:
                    return new ABMenuOjectInfo(Menu, "{Customer} Master", "");
                case AbMenuMaster.Rpt_ProspectMaster:
                    return new ABMenuOjectInfo(Menu, "Prospect Master", "");
                case AbMenuMaster.Rpt_CustomerTransactionTypeWiseLedger:
                    return new ABMenuOjectInfo(Menu, "{Customer} Transaction Type Wise Ledger", "");
                case AbMenuMaster.Rpt_MonthWiseLedger:
                    return new ABMenuOjectInfo(Menu, "Month Wise Ledger", "");
                // Rpt_CustomerTrial and Rpt_GroupCustomerTrial give "{Customer} Trial" and "Group
                // {Customer} Trial". The group caption keeps the token after "Group".
                case AbMenuMaster.Rpt_CustomerTrial:
                    return new ABMenuOjectInfo(Menu, "{Customer} Trial", "");
                case AbMenuMaster.Rpt_GroupCustomerTrial:
                    return new ABMenuOjectInfo(Menu, "Group {Customer} Trial", "");
                // Rpt_PartyTrial_ForeignCurrency gives "Party Trial Foreign Currency". The
                // underscore in the member becomes a plain space.
                case AbMenuMaster.Rpt_PartyTrial_ForeignCurrency:
                    return new ABMenuOjectInfo(Menu, "Party Trial Foreign Currency", "");
                // Rpt_DepreciationSchedule gives "Depreciation Statement", replacing "Schedule"
                // with "Statement".
                case AbMenuMaster.Rpt_DepreciationSchedule:
                    return new ABMenuOjectInfo(Menu, "Depreciation Statement", "");
                // The jewellery arms give Tag Summary, Tag Balance, Sales Invoice Register With
                // Jewellery Detail and Tag Register. Rpt_AuthorizationStatus sits among them, with
                // no effect on matching.
                case AbMenuMaster.Rpt_JewelleryTagSummary:
                    return new ABMenuOjectInfo(Menu, "Jewellery Tag Summary", "");
                case AbMenuMaster.Rpt_JewelleryTagBalance:
                    return new ABMenuOjectInfo(Menu, "Jewellery Tag Balance", "");
                case AbMenuMaster.Rpt_SalesInvoiceRegisterWithJewelleryDetail:
                    return new ABMenuOjectInfo(Menu, "Sales Invoice Register With Jewellery Detail", "");
                // Rpt_AuthorizationStatus gives "Authorization Status". Its place between
                // jewellery arms does not matter.
                case AbMenuMaster.Rpt_AuthorizationStatus:
                    return new ABMenuOjectInfo(Menu, "Authorization Status", "");
                case AbMenuMaster.Rpt_JewelleryTagRegister:
                    return new ABMenuOjectInfo(Menu, "Jewellery Tag Register", "");
                case AbMenuMaster.Rpt_ForceCloseLog:
                    return new ABMenuOjectInfo(Menu, "Force Close Log", "");
                // Rpt_InterBranch_Fund_Transfer gives "Inter Branch Fund Transfer", the same
                // string as Et_InterBranchFundTransfer. Two members share one caption.
                case AbMenuMaster.Rpt_InterBranch_Fund_Transfer:
                    return new ABMenuOjectInfo(Menu, "Inter Branch Fund Transfer", "");
                case AbMenuMaster.Rpt_DayBook:
                    return new ABMenuOjectInfo(Menu, "Day Book", "");
                case AbMenuMaster.Rpt_DayBookSummary:
                    return new ABMenuOjectInfo(Menu, "Day Book Summary", "");
                // Rpt_InvestmentTransaction gives "Investment Movement". The summary and gain-loss
                // arms that follow use their own words.
                case AbMenuMaster.Rpt_InvestmentTransaction:
                    return new ABMenuOjectInfo(Menu, "Investment Movement", "");
                case AbMenuMaster.Rpt_InvestmentSummary:
                    return new ABMenuOjectInfo(Menu, "Investment Summary", "");
                case AbMenuMaster.Rpt_InvestmentGainLossStatment:
                    return new ABMenuOjectInfo(Menu, "Investment Gain Loss Statement", "");
                // Rpt_PriceListSales and Rpt_PriceListPurchase give "Price List Sales" and "Price
                // List Purchase". They differ from the plain "Price List" that both price-list
                // master arms share.
                case AbMenuMaster.Rpt_PriceListSales:
                    return new ABMenuOjectInfo(Menu, "Price List Sales", "");
                case AbMenuMaster.Rpt_ChequeReturnRegister:
                    return new ABMenuOjectInfo(Menu, "Cheque Return Register", "");
                // Rpt_MaterialReqPlanningCustom gives "Material Requisition Planning". The caption
                // writes "Req" out in full and drops "Custom".
                case AbMenuMaster.Rpt_MaterialReqPlanningCustom:
                    return new ABMenuOjectInfo(Menu, "Material Requisition Planning", "");
                case AbMenuMaster.Rpt_PriceListPurchase:
                    return new ABMenuOjectInfo(Menu, "Price List Purchase", "");
                case AbMenuMaster.Rpt_DailyItemMovement:
                    return new ABMenuOjectInfo(Menu, "Daily Item Movement", "");
                // Rpt_DayWiseLedgerTrial gives "Day wise Summary Ledger". The caption rewords
                // "LedgerTrial" as "Summary Ledger".
                case AbMenuMaster.Rpt_DayWiseLedgerTrial:
                    return new ABMenuOjectInfo(Menu, "Day wise Summary Ledger", "");
                case AbMenuMaster.Rpt_DispatchAnalyses:
                    return new ABMenuOjectInfo(Menu, "Dispatch Analyses", "");
                case AbMenuMaster.Rpt_SalesReturnChallanAnalyses:
                    return new ABMenuOjectInfo(Menu, "Sales Return Challan Analyses", "");
                case AbMenuMaster.Rpt_PurchaseReturnChallanAnalyses:
                    return new ABMenuOjectInfo(Menu, "Purchase Return Challan Analyses", "");
                // The commission arms give salesman and agent summary and detail captions.
                // "SalesMan" in the member becomes "Salesman" in the caption.
                case AbMenuMaster.Rpt_SalesManCommissionSummary:
                    return new ABMenuOjectInfo(Menu, "Salesman Commission Summary", "");
                case AbMenuMaster.Rpt_SalesManCommissionDetail:
                    return new ABMenuOjectInfo(Menu, "Salesman Commission Detail", "");
                case AbMenuMaster.Rpt_AgentCommissionSummary:
                    return new ABMenuOjectInfo(Menu, "Agent Commission Summary", "");
                case AbMenuMaster.Rpt_AgentCommissionDetail:
                    return new ABMenuOjectInfo(Menu, "Agent Commission Detail", "");
                // Rpt_SalesmanRouteVisitDetail gives "Salesman Route Visit Detail".
                case AbMenuMaster.Rpt_SalesmanRouteVisitDetail:
                    return new ABMenuOjectInfo(Menu, "Salesman Route Visit Detail", "");
                case AbMenuMaster.Rpt_DispatchRegister:
                    return new ABMenuOjectInfo(Menu, "Dispatch Register", "");
                // Rpt_SalesReturnAgainstSales and Rpt_DispatchReturnAgainstDispatch give captions
                // that repeat their suffixes with "Against" between the words.
                case AbMenuMaster.Rpt_SalesReturnAgainstSales:
                    return new ABMenuOjectInfo(Menu, "Sales Return Against Sales", "");
                case AbMenuMaster.Rpt_DispatchReturnAgainstDispatch:
                    return new ABMenuOjectInfo(Menu, "Dispatch Return Against Dispatch", "");
                case AbMenuMaster.Rpt_SalesReturnChallanRegister:
                    return new ABMenuOjectInfo(Menu, "Sales Return Challan Register", "");
                case AbMenuMaster.Rpt_PurchaseReturnChallanRegister:
                    return new ABMenuOjectInfo(Menu, "Purchase Return Challan Register", "");
                // The two serial-number register arms write "Serial Number" in full, while later
                // serial arms keep "Serial No".
                case AbMenuMaster.Rpt_DispatchRegisterWithSerialNo:
                    return new ABMenuOjectInfo(Menu, "Dispatch Register With Serial Number", "");
                case AbMenuMaster.Rpt_GRNRegisterWithSerialNo:
                    return new ABMenuOjectInfo(Menu, "GRN Register With Serial Number", "");
                // Where member names use "Vs", the captions write "v/s" with a slash. Example:
                // Rpt_POSOrderVsInvoice gives "POS Order v/s Invoice". The same rule holds
                // throughout the reports.
                case AbMenuMaster.Rpt_POSOrderVsInvoice:
                    return new ABMenuOjectInfo(Menu, "POS Order v/s Invoice", "");
                case AbMenuMaster.Rpt_POSInvoiceWithDispatchDetail:
                    return new ABMenuOjectInfo(Menu, "POS Invoice With Dispatch Detail", "");
                case AbMenuMaster.Rpt_POSOrderRegister:
                    return new ABMenuOjectInfo(Menu, "POS Order Register", "");
                case AbMenuMaster.Rpt_WithholdTaxRegister:
                    return new ABMenuOjectInfo(Menu, "Withhold Tax Register", "");
                // The caption contains both a brace token and a slash: "POS {Customer}
                // Receipt/Payment Register".
                case AbMenuMaster.Rpt_POSCustomerReceiptRegister:
                    return new ABMenuOjectInfo(Menu, "POS {Customer} Receipt/Payment Register", "");
                // Each of the twenty custom-report arms yields a caption that is entirely in
                // braces, with the member's number inside. Example: Rpt_CustomReport7 gives
                // "{Custom Report 7}". No substitution happens here.
                case AbMenuMaster.Rpt_CustomReport1:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 1}", "");
                case AbMenuMaster.Rpt_CustomReport2:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 2}", "");
                case AbMenuMaster.Rpt_CustomReport3:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 3}", "");
                case AbMenuMaster.Rpt_CustomReport4:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 4}", "");
                case AbMenuMaster.Rpt_CustomReport5:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 5}", "");
                case AbMenuMaster.Rpt_CustomReport6:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 6}", "");
                case AbMenuMaster.Rpt_CustomReport7:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 7}", "");
                case AbMenuMaster.Rpt_CustomReport8:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 8}", "");
                case AbMenuMaster.Rpt_CustomReport9:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 9}", "");
                // Rpt_CustomReport10 gives "{Custom Report 10}". Two-digit numbers follow the same
                // pattern as the single-digit ones above.
                case AbMenuMaster.Rpt_CustomReport10:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 10}", "");
                case AbMenuMaster.Rpt_CustomReport11:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 11}", "");
                case AbMenuMaster.Rpt_CustomReport12:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 12}", "");
                case AbMenuMaster.Rpt_CustomReport13:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 13}", "");
                case AbMenuMaster.Rpt_CustomReport14:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 14}", "");
                case AbMenuMaster.Rpt_CustomReport15:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 15}", "");
                case AbMenuMaster.Rpt_CustomReport16:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 16}", "");
                case AbMenuMaster.Rpt_CustomReport17:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 17}", "");
                case AbMenuMaster.Rpt_CustomReport18:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 18}", "");
                case AbMenuMaster.Rpt_CustomReport19:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 19}", "");
                // Rpt_CustomReport20 gives "{Custom Report 20}", the last custom-report arm.
                case AbMenuMaster.Rpt_CustomReport20:
                    return new ABMenuOjectInfo(Menu, "{Custom Report 20}", "");
                // Rpt_DispatchVsInvoice gives "Dispatch v/s Invoice", while Rpt_InvoiceVsDispatch,
                // below, gives "Invoice v/s Dispatch". Word order separates the two captions.
                case AbMenuMaster.Rpt_DispatchVsInvoice:
                    return new ABMenuOjectInfo(Menu, "Dispatch v/s Invoice", "");
                case AbMenuMaster.Rpt_SalesReturnChallanVsSalesReturn:
                    return new ABMenuOjectInfo(Menu, "Sales Return Challan v/s Sales Return", "");
                case AbMenuMaster.Rpt_PurchaseReturnChallanVsPurchaseReturn:
                    return new ABMenuOjectInfo(Menu, "Purchase Return Challan v/s Return Invoice", "");
                // Rpt_MultiMRPWiseStockReport gives "MRP wise Stock Balance". The caption drops
                // "Multi" and replaces "Report" with "Balance".
                case AbMenuMaster.Rpt_MultiMRPWiseStockReport:
                    return new ABMenuOjectInfo(Menu, "MRP wise Stock Balance", "");
                case AbMenuMaster.Rpt_InvoiceVsDispatch:
                    return new ABMenuOjectInfo(Menu, "Invoice v/s Dispatch", "");
                case AbMenuMaster.Rpt_EmployeeRegister:
                    return new ABMenuOjectInfo(Menu, "Employee Register", "");
                case AbMenuMaster.Rpt_EmployeeRemark:
                    return new ABMenuOjectInfo(Menu, "Employee Remark Register", "");
                // Rpt_UserTracking gives "User Geo Tracking", adding "Geo".
                case AbMenuMaster.Rpt_UserTracking:
                    return new ABMenuOjectInfo(Menu, "User Geo Tracking", "");
                case AbMenuMaster.Rpt_EmployeeSalaryStructure:
                    return new ABMenuOjectInfo(Menu, "Employee Salary Structure", "");
                // Rpt_EOSRegister, Rpt_ESIReturnRegister and Rpt_PFReturnRegister keep their
                // upper-case parts in the captions.
                case AbMenuMaster.Rpt_EOSRegister:
                    return new ABMenuOjectInfo(Menu, "EOS Register", "");
                case AbMenuMaster.Rpt_ESIReturnRegister:
                    return new ABMenuOjectInfo(Menu, "ESI Return Register", "");
                case AbMenuMaster.Rpt_PFReturnRegister:
                    return new ABMenuOjectInfo(Menu, "PF Return Register", "");
                case AbMenuMaster.Rpt_EstimateAnalyses:
                    return new ABMenuOjectInfo(Menu, "Estimate Analyses", "");
                case AbMenuMaster.Rpt_EstimateRegister:
                    return new ABMenuOjectInfo(Menu, "Estimate Register", "");
                // The estimate comparison arms chain "v/s" once or twice, for example "Estimate
                // v/s Order v/s Invoice". Each chain is a separate member.
                case AbMenuMaster.Rpt_EstimateVsOrder:
                    return new ABMenuOjectInfo(Menu, "Estimate v/s Order", "");
                case AbMenuMaster.Rpt_EstimateVsOrderVsInvoice:
                    return new ABMenuOjectInfo(Menu, "Estimate v/s Order v/s Invoice", "");
                case AbMenuMaster.Rpt_EstimateVsOrderVsDispatch:
                    return new ABMenuOjectInfo(Menu, "Estimate v/s Order v/s Dispatch", "");
                // Rpt_BillOfMaterialRegister gives "Bill of Material Register" with lower-case
                // "of". It sits among the estimate arms, which has no effect.
                case AbMenuMaster.Rpt_BillOfMaterialRegister:
                    return new ABMenuOjectInfo(Menu, "Bill of Material Register", "");

                case AbMenuMaster.Rpt_EstimateVsInvoice:
                    return new ABMenuOjectInfo(Menu, "Estimate v/s Invoice", "");
                case AbMenuMaster.Rpt_EstimateVsDispatch:
                    return new ABMenuOjectInfo(Menu, "Estimate v/s Dispatch", "");
                case AbMenuMaster.Rpt_ExpenseClaimRegister:
                    return new ABMenuOjectInfo(Menu, "Expense Claim Register", "");
                case AbMenuMaster.Rpt_ExpenseJournalRegister:
                    return new ABMenuOjectInfo(Menu, "Expense Journal Register", "");
                // Rpt_FTA_VAT_AuditFile_FAF gives a caption that starts with a country
                // abbreviation and drops the trailing "FAF". Rpt_VATReturn_MiddleEast, further
                // down, starts with the same abbreviation.
                case AbMenuMaster.Rpt_FTA_VAT_AuditFile_FAF:
                    return new ABMenuOjectInfo(Menu, "UAE FTA VAT Audit File", "");
                case AbMenuMaster.Rpt_FundFlowStatement:
                    return new ABMenuOjectInfo(Menu, "Fund Flow Statement", "");
                case AbMenuMaster.Rpt_GeneralLedger:
                    return new ABMenuOjectInfo(Menu, "General Ledger", "");
                case AbMenuMaster.Rpt_GeneratePaySlip:
                    return new ABMenuOjectInfo(Menu, "Generate Pay Slip", "");
                // Rpt_GoodsInTransit gives "Inter Location Goods In Transit". The barcode-wise
                // variant adds "-Barcodewise" at the end.
                case AbMenuMaster.Rpt_GoodsInTransit:
                    return new ABMenuOjectInfo(Menu, "Inter Location Goods In Transit", "");
                case AbMenuMaster.Rpt_GoodsInTransitBarcodeWise:
                    return new ABMenuOjectInfo(Menu, "Inter Location Goods In Transit-Barcodewise", "");
                case AbMenuMaster.Rpt_GRNAnalyses:
                    return new ABMenuOjectInfo(Menu, "GRN Analyses", "");
                case AbMenuMaster.Rpt_GRNRegister:
                    return new ABMenuOjectInfo(Menu, "GRN Register", "");
                // The GRN arms give "GRN Analyses", "GRN Register" and "GRN v/s Invoice". "GRN"
                // stays upper-case.
                case AbMenuMaster.Rpt_GRNVsInvoice:
                    return new ABMenuOjectInfo(Menu, "GRN v/s Invoice", "");
                case AbMenuMaster.Rpt_GroupSalesAnalysis:
                    return new ABMenuOjectInfo(Menu, "Group Sales Analyses", "");
                case AbMenuMaster.Rpt_GroupPurchaseAnalysis:
                    return new ABMenuOjectInfo(Menu, "Group Purchase Analyses", "");
                case AbMenuMaster.Rpt_GroupTrialBalance:
                    return new ABMenuOjectInfo(Menu, "Group Trial Balance", "");
                // Rpt_GroupBalanceSheet gives "Group Balance Sheet Vertical", adding "Vertical".
                // The _Horizontal variant gives "... Horizontal", unlike the non-group pair, which
                // uses "TView".
                case AbMenuMaster.Rpt_GroupBalanceSheet:
                    return new ABMenuOjectInfo(Menu, "Group Balance Sheet Vertical", "");
                case AbMenuMaster.Rpt_GroupBalanceSheet_Horizontal:
                    return new ABMenuOjectInfo(Menu, "Group Balance Sheet Horizontal", "");
                case AbMenuMaster.Rpt_GroupSubLedgerTrial:
                    return new ABMenuOjectInfo(Menu, "Group SubLedger Trial", "");
                // The group profit-and-loss pair gives "Group Profit & Loss Vertical" and "Group
                // Profit & Loss Horizontal", with a literal ampersand.
                case AbMenuMaster.Rpt_GroupProfitLossStatement:
                    return new ABMenuOjectInfo(Menu, "Group Profit & Loss Vertical", "");
                case AbMenuMaster.Rpt_GroupProfitLossStatement_Horizontal:
                    return new ABMenuOjectInfo(Menu, "Group Profit & Loss Horizontal", "");
                case AbMenuMaster.Rpt_GroupStockAnalysis:
                    return new ABMenuOjectInfo(Menu, "Group Stock Analyses", "");
                // Rpt_GroupPendingDisp gives "Group Pending Order Dispatch Stock". The caption
                // writes "Disp" out in full and adds "Order" and "Stock".
                case AbMenuMaster.Rpt_GroupPendingDisp:
                    return new ABMenuOjectInfo(Menu, "Group Pending Order Dispatch Stock", "");
                case AbMenuMaster.Rpt_GroupSalesRegisterTenderWise:
                    return new ABMenuOjectInfo(Menu, "Group Sales Register Tenderwise", "");
                case AbMenuMaster.Rpt_GroupPendingSalesOrder:
                    return new ABMenuOjectInfo(Menu, "Group Pending Sales Order", "");
                case AbMenuMaster.Rpt_GroupPurchaseRegister:
                    return new ABMenuOjectInfo(Menu, "Group Purchase Register", "");
                case AbMenuMaster.Rpt_GroupStockSummary:
                    return new ABMenuOjectInfo(Menu, "Group Stock Summary", "");
                case AbMenuMaster.Rpt_GroupSerialWiseStockBalance:
                    return new ABMenuOjectInfo(Menu, "Group Serial Wise Stock Summary", "");
                // The two ITC04 arms differ only in direction, Jobwork To Manufacturer versus
                // Manufacturer To Jobwork. The short "Jw" and "Mfg" of the member names are
                // written out.
                case AbMenuMaster.Rpt_GSTITC04_JwToMfg:
                    return new ABMenuOjectInfo(Menu, "GST ITC04 Jobwork To Manufacturer", "");
                case AbMenuMaster.Rpt_GSTITC04_MfgToJw:
                    return new ABMenuOjectInfo(Menu, "GST ITC04 Manufacturer To Jobwork", "");
                // These captions insert a space, so GSTR1 members give "GSTR 1 ..." and GSTR2
                // members give "GSTR 2 ...". The annexure arms further down keep "GSTR1" without a
                // space, so a search must try both forms.
                case AbMenuMaster.Rpt_GSTR1:
                    return new ABMenuOjectInfo(Menu, "GSTR 1", "");
                case AbMenuMaster.Rpt_GSTR1_AdvanceAdjusted:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 Advance Adjusted", "");
                case AbMenuMaster.Rpt_GSTR1_B2BInvoiceDetail:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 B2B Invoice Detail", "");
                case AbMenuMaster.Rpt_GSTR1_B2CLarge:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 B2C Large", "");
                case AbMenuMaster.Rpt_GSTR1_B2CSmall:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 B2C Small", "");
                case AbMenuMaster.Rpt_GSTR1_CreditDebitNote:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 Credit Debit Note", "");
                // The caption ends with a period, "GSTR 1 Credit Debit Note Non Reg.", which
                // abbreviates the member's "NonReg".
                case AbMenuMaster.Rpt_GSTR1_CreditDebitNote_NonReg:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 Credit Debit Note Non Reg.", "");
                case AbMenuMaster.Rpt_GSTR1_DocumentSummary:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 Document Summary", "");
                case AbMenuMaster.Rpt_GSTR1_ExportsSummary:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 Exports Summary", "");
                case AbMenuMaster.Rpt_GSTR1_HSN_SAC_SummaryOutwardSupplies:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 HSN/SAC Summary Outward Supplies", "");
                case AbMenuMaster.Rpt_GSTR1_NilRatesSupplies:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 Nil Rates Supplies", "");
                case AbMenuMaster.Rpt_GSTR1_TaxLiabiltyAdvanceReceived:
                    return new ABMenuOjectInfo(Menu, "GSTR 1 Tax Liabilty Advance Received", "");
                // Rpt_GSTR1_TaxRegister gives "Tax Register Sales", and Rpt_GSTR2_TaxRegister
                // gives "Tax Register Purchase". Neither caption mentions GSTR.
                case AbMenuMaster.Rpt_GSTR1_TaxRegister:
                    return new ABMenuOjectInfo(Menu, "Tax Register Sales", "");
                case AbMenuMaster.Rpt_GSTR2:
                    return new ABMenuOjectInfo(Menu, "GSTR 2", "");
                case AbMenuMaster.Rpt_GSTR2_B2BInvoice:
                    return new ABMenuOjectInfo(Menu, "GSTR 2 B2B Invoice", "");
                case AbMenuMaster.Rpt_GSTR4:
                    return new ABMenuOjectInfo(Menu, "GSTR 4", "");
                // The GSTR 4 section arms put the section code after " - ". Example:
                // Rpt_GSTR4_4D_Imps gives "GSTR 4 - 4D(IMPS)". The first of them contains an
                // ampersand, "4 A & B (B2B)".
                case AbMenuMaster.Rpt_GSTR4_4A_B2B:
                    return new ABMenuOjectInfo(Menu, "GSTR 4 - 4 A & B (B2B)", "");
                case AbMenuMaster.Rpt_GSTR4_4C_B2BUR:
                    return new ABMenuOjectInfo(Menu, "GSTR 4 - 4C(B2BUR)", "");
                case AbMenuMaster.Rpt_GSTR4_4D_Imps:
                    return new ABMenuOjectInfo(Menu, "GSTR 4 - 4D(IMPS)", "");
                case AbMenuMaster.Rpt_GSTR4_5B_CDNR:
                    return new ABMenuOjectInfo(Menu, "GSTR 4 - 5B(CDNR)", "");
                case AbMenuMaster.Rpt_GSTR4_5B_CDNUR:
                    return new ABMenuOjectInfo(Menu, "GSTR 4 - 5B(CDNUR)", "");
                // The caption ends "(TXOS)", without the final letter of the member suffix TXOSA.
                case AbMenuMaster.Rpt_GSTR4_6_TXOSA:
                    return new ABMenuOjectInfo(Menu, "GSTR 4 - 6(TXOS)", "");
                case AbMenuMaster.Rpt_GSTR9:
                    return new ABMenuOjectInfo(Menu, "GSTR 9", "");
                case AbMenuMaster.Rpt_GSTR9A:
                    return new ABMenuOjectInfo(Menu, "GSTR 9A", "");
                // Rpt_GSTITC_ReversalRegister gives "GST ITC Reversal Register", the report
                // counterpart of Et_GSTITCReversal.
                case AbMenuMaster.Rpt_GSTITC_ReversalRegister:
                    return new ABMenuOjectInfo(Menu, "GST ITC Reversal Register", "");
                case AbMenuMaster.Rpt_GSTR2_CreditDebitNotes:
                    return new ABMenuOjectInfo(Menu, "GSTR 2 Credit Debit Notes", "");
                case AbMenuMaster.Rpt_GSTR2_HSN_SACSummaryInwardSupplies:
                    return new ABMenuOjectInfo(Menu, "GSTR 2 HSN/SAC Summary Inward Supplies", "");
                case AbMenuMaster.Rpt_GSTR2_Import:
                    return new ABMenuOjectInfo(Menu, "GSTR 2 Import", "");
                case AbMenuMaster.Rpt_GSTR2_NilRated:
                    return new ABMenuOjectInfo(Menu, "GSTR 2 Nil Rated", "");
                case AbMenuMaster.Rpt_GSTR2_ReverseChargeInput:
                    return new ABMenuOjectInfo(Menu, "GSTR 2 Reverse Charge Input", "");
                case AbMenuMaster.Rpt_GSTR2_TaxRegister:
                    return new ABMenuOjectInfo(Menu, "Tax Register Purchase", "");
                // Rpt_GSTR3B gives "GSTR 3B", and Rpt_GSTR3BGrid gives "GSTR 3B Detail", replacing
                // "Grid" with "Detail".
                case AbMenuMaster.Rpt_GSTR3B:
                    return new ABMenuOjectInfo(Menu, "GSTR 3B", "");
                case AbMenuMaster.Rpt_GSTR3BGrid:
                    return new ABMenuOjectInfo(Menu, "GSTR 3B Detail", "");

                // The annexure and return arms here keep "GSTR1" joined and add the annexure
                // number. The RET arms give "GSTR RET n (...)" with a word in parentheses taken
                // from the member suffix.
                case AbMenuMaster.Rpt_GSTR1Annexure1:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1", "");
                case AbMenuMaster.Rpt_GSTR1Annexure2:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 2", "");
                case AbMenuMaster.Rpt_GSTRRET1_Normal:
                    return new ABMenuOjectInfo(Menu, "GSTR RET 1 (Normal)", "");
                case AbMenuMaster.Rpt_GSTRRET2_Sahaj:
                    return new ABMenuOjectInfo(Menu, "GSTR RET 2 (Sahaj)", "");
                case AbMenuMaster.Rpt_GSTRRET3_Sugam:
                    return new ABMenuOjectInfo(Menu, "GSTR RET 3 (Sugam)", "");

                // The Annexure 1 subsection arms follow "GSTR1 Annexure 1 - <code> (<words>)",
                // with the code taken from the member. Example: Rpt_GSTR1Annexure1_3E_SEZWithPay
                // gives "GSTR1 Annexure 1 - 3E (SEZ With Pay)".
                case AbMenuMaster.Rpt_GSTR1Annexure1_3A_B2C:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3A (B2C)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3B_B2B:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3B (B2B)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3C_ExpWithPay:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3C (Exp With Pay)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3D_ExpWithoutPay:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3D (Exp Without Pay)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3E_SEZWithPay:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3E (SEZ With Pay)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3F_SEZWithoutPay:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3F (SEZ Without Pay)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3G_DE:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3G (DE)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3H_RCM:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3H (RCM)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3I_IMPS:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3I (IMPS)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3J_IMPG:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3J (IMPG)", "");
                case AbMenuMaster.Rpt_GSTR1Annexure1_3K_IMPGSEZ:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3K (IMPG SEZ)", "");
                // Rpt_GSTR1Annexure1_3L_MissingDoc gives "GSTR1 Annexure 1 - 3L (Missing Doc)",
                // following the same subsection pattern.
                case AbMenuMaster.Rpt_GSTR1Annexure1_3L_MissingDoc:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 3L (Missing Doc)", "");
                // The last annexure arm writes "(EComm)" in its caption, while the member suffix
                // has "ECom".
                case AbMenuMaster.Rpt_GSTR1Annexure1_4_ECom:
                    return new ABMenuOjectInfo(Menu, "GSTR1 Annexure 1 - 4 (EComm)", "");

                // Rpt_HSNWiseTaxSummary and Rpt_HSNTaxRateVsInvoiceTaxRateMismatch keep "HSN"
                // upper-case. The second caption uses "Vs" rather than the "v/s" used elsewhere.
                case AbMenuMaster.Rpt_HSNWiseTaxSummary:
                    return new ABMenuOjectInfo(Menu, "HSN Wise Tax Summary", "");
                case AbMenuMaster.Rpt_HSNTaxRateVsInvoiceTaxRateMismatch:
                    return new ABMenuOjectInfo(Menu, "HSN Tax Rate Vs Invoice Tax Rate Mismatch", "");
                // Members with "IB" give captions with "Inter Location". Example:
                // Rpt_IBIssueregister gives "Inter Location Issue Register". A search for "IB"
                // will not find these captions.
                case AbMenuMaster.Rpt_IBIssueregister:
                    return new ABMenuOjectInfo(Menu, "Inter Location Issue Register", "");
                case AbMenuMaster.Rpt_InterBranchIssueVsReceipt:
                    return new ABMenuOjectInfo(Menu, "Inter Location Issue v/s Receipt", "");
                // Rpt_LocationMonthWiseProfitability sits among the inter-location arms and gives
                // "Location Month Wise Profitability". Its position has no effect.
                case AbMenuMaster.Rpt_LocationMonthWiseProfitability:
                    return new ABMenuOjectInfo(Menu, "Location Month Wise Profitability", "");
                case AbMenuMaster.Rpt_InterBranchRequestVsIssue:
                    return new ABMenuOjectInfo(Menu, "Inter Location Request v/s Issue", "");
                case AbMenuMaster.Rpt_IBIssueRequestRegister:
                    return new ABMenuOjectInfo(Menu, "Inter Location Issue Request", "");
                case AbMenuMaster.Rpt_IBReceiptRegister:
                    return new ABMenuOjectInfo(Menu, "Inter Location Receipt Register", "");
                // The two interest-statement arms differ by "Bill To Bill" and "Ledger Basis". The
                // next two give "Invoice v/s Payment" and "Invoice v/s Receipt".
                case AbMenuMaster.Rpt_InterestStatementBillToBill:
                    return new ABMenuOjectInfo(Menu, "Interest Statement Bill To Bill", "");
                case AbMenuMaster.Rpt_InterestStatementLedgerBasis:
                    return new ABMenuOjectInfo(Menu, "Interest Statement Ledger Basis", "");
                case AbMenuMaster.Rpt_InvoiceVsPayment:
                    return new ABMenuOjectInfo(Menu, "Invoice v/s Payment", "");
                case AbMenuMaster.Rpt_InvoiceVsReceipt:
                    return new ABMenuOjectInfo(Menu, "Invoice v/s Receipt", "");
                // Rpt_ItemMaster gives "Item Master", the same string as Mst_ItemMaster.
                // Rpt_SubItemMaster and Rpt_ItemMasterWithBundle give their own longer captions.
                case AbMenuMaster.Rpt_ItemMaster:
                    return new ABMenuOjectInfo(Menu, "Item Master", "");
                case AbMenuMaster.Rpt_SubItemMaster:
                    return new ABMenuOjectInfo(Menu, "Sub Item Master", "");
                case AbMenuMaster.Rpt_ItemMasterWithBundle:
                    return new ABMenuOjectInfo(Menu, "Item Master With Bundle Detail", "");
                // The stock-based profitability arms end in "- Stock Based". The sales-based and
                // attribute-based arms further down end in "- Sales Based" and "- Attribute
                // Based".
                case AbMenuMaster.Rpt_ItemwiseProfitabilityStockBased:
                    return new ABMenuOjectInfo(Menu, "Itemwise Profitability - Stock Based", "");
                case AbMenuMaster.Rpt_ItemGroupwiseProfitabilityStockBased:
                    return new ABMenuOjectInfo(Menu, "Item Group wise Profitability - Stock Based", "");
                // Rpt_DocumentTracking gives "Document Change Track". The caption does not contain
                // "Tracking".
                case AbMenuMaster.Rpt_DocumentTracking:
                    return new ABMenuOjectInfo(Menu, "Document Change Track", "");
                // Rpt_AttachmentLog gives "Attachment Register", replacing "Log" with "Register".
                case AbMenuMaster.Rpt_AttachmentLog:
                    return new ABMenuOjectInfo(Menu, "Attachment Register", "");

                case AbMenuMaster.Rpt_ItemwiseProfitabilitySalesBased:
                    return new ABMenuOjectInfo(Menu, "Itemwise Profitability - Sales Based", "");
                case AbMenuMaster.Rpt_ItemwiseProfitabilityAttributeBased:
                    return new ABMenuOjectInfo(Menu, "Itemwise Profitability - Attribute Based", "");
                case AbMenuMaster.Rpt_PartyItemwiseProfitabilitySalesBased:
                    return new ABMenuOjectInfo(Menu, "Party Itemwise Profitability - Sales Based", "");
                // Rpt_MultiDetailwiseProfitabilitySalesBased gives "IMEI Based Profitability
                // Report". The caption shares only "Profitability" with the member name.
                case AbMenuMaster.Rpt_MultiDetailwiseProfitabilitySalesBased:
                    return new ABMenuOjectInfo(Menu, "IMEI Based Profitability Report", "");
                // Rpt_BillWiseProfitability gives "Bill wise Salesman wise Profitability", adding
                // the salesman dimension to the caption.
                case AbMenuMaster.Rpt_BillWiseProfitability:
                    return new ABMenuOjectInfo(Menu, "Bill wise Salesman wise Profitability", "");
                case AbMenuMaster.Rpt_MarketPlacePaymentReco:
                    return new ABMenuOjectInfo(Menu, "Market Place Payment Reco", "");
                case AbMenuMaster.Rpt_MarketPlacePaymentRegister:
                    return new ABMenuOjectInfo(Menu, "Market Place Payment Register", "");
                // Rpt_MRP_SalesTrendBased gives "MRP Sales Trend Based". Its underscore becomes a
                // plain space.
                case AbMenuMaster.Rpt_MRP_SalesTrendBased:
                    return new ABMenuOjectInfo(Menu, "MRP Sales Trend Based", "");

                // The jobber and jobcard report arms give captions such as "Jobber Outward Invoice
                // Summary" and "Jobcard Register", keeping "Jobcard" as one word.
                case AbMenuMaster.Rpt_JobberOutwardInvoiceSummary:
                    return new ABMenuOjectInfo(Menu, "Jobber Outward Invoice Summary", "");
                case AbMenuMaster.Rpt_JobberInwardInvoiceSummary:
                    return new ABMenuOjectInfo(Menu, "Jobber Inward Invoice Summary", "");
                case AbMenuMaster.Rpt_JobcardRegister:
                    return new ABMenuOjectInfo(Menu, "Jobcard Register", "");
                // The two jobcard material registers give "Jobcard-Material Issue Register" and
                // "Jobcard-Material Receipt Register". They move "Jobcard" to the front with a
                // hyphen.
                case AbMenuMaster.Rpt_MaterialIssueAgainstJobcard:
                    return new ABMenuOjectInfo(Menu, "Jobcard-Material Issue Register", "");
                case AbMenuMaster.Rpt_MaterialReceivedAgainstJobcard:
                    return new ABMenuOjectInfo(Menu, "Jobcard-Material Receipt Register", "");
                case AbMenuMaster.Rpt_InvoiceAgainstJobcard:
                    return new ABMenuOjectInfo(Menu, "Jobcard Invoice Register", "");
                case AbMenuMaster.Rpt_JobcardTracking:
                    return new ABMenuOjectInfo(Menu, "Jobcard Tracking", "");

                // Rpt_JournalBook gives "Journal Book", and the three leave arms that follow give
                // "Leave Ledger", "Leave Register" and "Leave Trial".
                case AbMenuMaster.Rpt_JournalBook:
                    return new ABMenuOjectInfo(Menu, "Journal Book", "");
                case AbMenuMaster.Rpt_LeaveLedger:
                    return new ABMenuOjectInfo(Menu, "Leave Ledger", "");
                case AbMenuMaster.Rpt_LeaveRegister:
                    return new ABMenuOjectInfo(Menu, "Leave Register", "");
                case AbMenuMaster.Rpt_LeaveTrial:
                    return new ABMenuOjectInfo(Menu, "Leave Trial", "");
                // Rpt_LoanAccountsConfirmation gives "Loan Accounts Confirmation", while
                // Rpt_LoanInterestSummary gives "Loan Interest Statement" and replaces "Summary".
                case AbMenuMaster.Rpt_LoanAccountsConfirmation:
                    return new ABMenuOjectInfo(Menu, "Loan Accounts Confirmation", "");
                case AbMenuMaster.Rpt_LoanInterestDetail:
                    return new ABMenuOjectInfo(Menu, "Loan Interest Detail", "");
                case AbMenuMaster.Rpt_LoanInterestSummary:
                    return new ABMenuOjectInfo(Menu, "Loan Interest Statement", "");
                // The member has a lower-case "trial", but the caption is title-cased as
                // "Locationwise Trial". The Grid variant next gives "Locationwise Trial Detail".
                case AbMenuMaster.Rpt_Locationwisetrial:
                    return new ABMenuOjectInfo(Menu, "Locationwise Trial", "");
                case AbMenuMaster.Rpt_LocationwiseTrialGrid:
                    return new ABMenuOjectInfo(Menu, "Locationwise Trial Detail", "");
                // The log arms give "Log Edit/Delete" with a slash, then "Log Miscellaneous" and
                // "Log Fail Instance". The member's "Misc" is written out.
                case AbMenuMaster.Rpt_LogEditDelete:
                    return new ABMenuOjectInfo(Menu, "Log Edit/Delete", "");
                case AbMenuMaster.Rpt_LogMisc:
                    return new ABMenuOjectInfo(Menu, "Log Miscellaneous", "");
                case AbMenuMaster.Rpt_LogFailInstance:
                    return new ABMenuOjectInfo(Menu, "Log Fail Instance", "");
                // Rpt_IVRCallLog, Rpt_MismatchReport and Rpt_LoginLog give "IVR Call Log",
                // "Mismatch Report" and "Login Log".
                case AbMenuMaster.Rpt_IVRCallLog:
                    return new ABMenuOjectInfo(Menu, "IVR Call Log", "");
                case AbMenuMaster.Rpt_MismatchReport:
                    return new ABMenuOjectInfo(Menu, "Mismatch Report", "");
                case AbMenuMaster.Rpt_LoginLog:
                    return new ABMenuOjectInfo(Menu, "Login Log", "");

                // Rpt_MaterialIssueForJobWork gives "Issue for Job Work", dropping "Material" and
                // using lower-case "for". Rpt_MaterialReceivedAfterJobWork likewise drops
                // "Material".
                case AbMenuMaster.Rpt_MaterialIssueForJobWork:
                    return new ABMenuOjectInfo(Menu, "Issue for Job Work", "");
                case AbMenuMaster.Rpt_MaterialReceivedAfterJobWork:
                    return new ABMenuOjectInfo(Menu, "Received After Job Work", "");
                case AbMenuMaster.Rpt_MaterialReceivedAfterJobWorkWithConsumptionDetail:
                    return new ABMenuOjectInfo(Menu, "Received After Job Work With Consumption", "");
                case AbMenuMaster.Rpt_MaterialIssueAfterJobWorkWithConsumptionDetail:
                    return new ABMenuOjectInfo(Menu, "Issue After Job Work With Consumption", "");
                // The two linkage-based job-work comparison arms carry no suffix in their
                // captions. The voucher-based pair that follows adds " - Voucher Based". So only
                // the voucher-based captions say how they link.
                case AbMenuMaster.Rpt_MaterialIssueForJobWorkVsMaterialReceivedAfterJobWork_LinkageBased:
                    return new ABMenuOjectInfo(Menu, "Issue For Job Work v/s Received After Jobwork", "");
                case AbMenuMaster.Rpt_MaterialReceivedForJobWorkVsMaterialIssueAfterJobWork_LinkageBased:
                    return new ABMenuOjectInfo(Menu, "Received For Job Work v/s Issue after Jobwork", "");
                // The voucher-based captions end in " - Voucher Based". Example: "Issue For Job
                // Work v/s Received After Jobwork - Voucher Based".
                case AbMenuMaster.Rpt_MaterialIssueForJobWorkVsMaterialReceivedAfterJobWork_VoucherBased:
                    return new ABMenuOjectInfo(Menu, "Issue For Job Work v/s Received After Jobwork - Voucher Based", "");
                case AbMenuMaster.Rpt_MaterialReceivedForJobWorkVsMaterialIssueAfterJobWork_VoucherBased:
                    return new ABMenuOjectInfo(Menu, "Received For Job Work v/s Issue After Jobwork - Voucher Based", "");
                case AbMenuMaster.Rpt_PhysicalStockTakingVsActual:
                    return new ABMenuOjectInfo(Menu, "Physical Stock Taking v/s Actual", "");
                // Rpt_JobberLedger gives "Jobber Ledger". Rpt_JobberLedgerInward, further down,
                // gives "Jobwork Ledger", so the two related members have captions sharing only
                // "Ledger".
                case AbMenuMaster.Rpt_JobberLedger:
                    return new ABMenuOjectInfo(Menu, "Jobber Ledger", "");
                case AbMenuMaster.Rpt_MaterialReceivedForJobWork:
                    return new ABMenuOjectInfo(Menu, "Material Received For Jobwork", "");
                case AbMenuMaster.Rpt_IssueReuestFromSiteRegister:
                    return new ABMenuOjectInfo(Menu, "Issue Reuest From Site Register", "");
                case AbMenuMaster.Rpt_MaterialIssueAtSiteRegister:
                    return new ABMenuOjectInfo(Menu, "Material Issue At Site Register", "");
                case AbMenuMaster.Rpt_MaterialReceivedBackFromSiteRegister:
                    return new ABMenuOjectInfo(Menu, "Material Received Back From Site Register", "");
                case AbMenuMaster.Rpt_ProjectSiteMaterialTransferRegister:
                    return new ABMenuOjectInfo(Menu, "Project Site Material Transfer Register", "");
                // Rpt_ProjectMRP gives "Project MRP", keeping the upper-case part. It sits among
                // the site and material registers.
                case AbMenuMaster.Rpt_ProjectMRP:
                    return new ABMenuOjectInfo(Menu, "Project MRP", "");
                case AbMenuMaster.Rpt_MaterialIssueAfterJobWork:
                    return new ABMenuOjectInfo(Menu, "Material Issue After Jobwork", "");
                // This caption is "Jobwork Ledger" and does not contain "Jobber" or "Inward".
                case AbMenuMaster.Rpt_JobberLedgerInward:
                    return new ABMenuOjectInfo(Menu, "Jobwork Ledger", "");
                case AbMenuMaster.Rpt_MaterialIssueRegister:
                    return new ABMenuOjectInfo(Menu, "Material Issue Register", "");
                case AbMenuMaster.Rpt_MaterialIssueVsReceipt:
                    return new ABMenuOjectInfo(Menu, "Material Issue v/s Receipt", "");
                // These production-floor comparison arms carry " - Linkage Based" and " - Voucher
                // Based" explicitly, unlike the job-work pair above, whose linkage-based captions
                // have no suffix.
                case AbMenuMaster.Rpt_MaterialIssueToProductionFloorVsReceipt_LinkageBased:
                    return new ABMenuOjectInfo(Menu, "Issue To Production Floor v/s Receipt - Linkage Based", "");
                case AbMenuMaster.Rpt_MaterialIssueToProductionFloorVsReceipt_VoucherBased:
                    return new ABMenuOjectInfo(Menu, "Issue To Production Floor v/s Receipt - Voucher Based", "");
                case AbMenuMaster.Rpt_MaterialIssueRequestRegister:
                    return new ABMenuOjectInfo(Menu, "Material Issue Request Register", "");
                case AbMenuMaster.Rpt_MaterialIssueRequestSummary:
                    return new ABMenuOjectInfo(Menu, "Material Issue Request Summary", "");
                // The member has a lower-case "to" in MaterialIssuetoProduction, but the caption
                // is "Material Issue To Production", with an upper-case T.
                case AbMenuMaster.Rpt_MaterialIssuetoProduction:
                    return new ABMenuOjectInfo(Menu, "Material Issue To Production", "");
                case AbMenuMaster.Rpt_MaterialReceiptRegister:
                    return new ABMenuOjectInfo(Menu, "Material Receipt Register", "");
                case AbMenuMaster.Rpt_MaterialreceivedFromProduction:
                    return new ABMenuOjectInfo(Menu, "Material Received From Production", "");
                // Rpt_Monthwise_Trial_Columnar gives "Month Wise Trial" and drops "Columnar".
                // Rpt_MonthWiseItemTrial gives "Monthly Item Movement", and
                // Rpt_MonthWiseLedgerTrial gives "Month wise Summary Ledger".
                case AbMenuMaster.Rpt_Monthwise_Trial_Columnar:
                    return new ABMenuOjectInfo(Menu, "Month Wise Trial", "");
                case AbMenuMaster.Rpt_MonthWiseItemTrial:
                    return new ABMenuOjectInfo(Menu, "Monthly Item Movement", "");
                case AbMenuMaster.Rpt_MonthWiseLedgerTrial:
                    return new ABMenuOjectInfo(Menu, "Month wise Summary Ledger", "");
                // The opening balance-sheet arms give "Opening Balance Sheet" and "Opening Balance
                // Sheet Sub Ledger".
                case AbMenuMaster.Rpt_OpeningBalanceSheet:
                    return new ABMenuOjectInfo(Menu, "Opening Balance Sheet", "");
                case AbMenuMaster.Rpt_OpeningBalanceSheetSubLedger:
                    return new ABMenuOjectInfo(Menu, "Opening Balance Sheet Sub Ledger", "");
                // Rpt_OpeningStock gives "Opening Stock", the same string as Con_OpeningStock. The
                // three multi variants that follow add "Multi Batch", "Multi Detail" and "Multi
                // Detail Range".
                case AbMenuMaster.Rpt_OpeningStock:
                    return new ABMenuOjectInfo(Menu, "Opening Stock", "");
                case AbMenuMaster.Rpt_OpeningStockMultiBatch:
                    return new ABMenuOjectInfo(Menu, "Opening Stock Multi Batch", "");
                case AbMenuMaster.Rpt_OpeningStockMultiDetail:
                    return new ABMenuOjectInfo(Menu, "Opening Stock Multi Detail", "");
                case AbMenuMaster.Rpt_OpeningStockMultiDetailRange:
                    return new ABMenuOjectInfo(Menu, "Opening Stock Multi Detail Range", "");
                // The order comparison arms chain "v/s" between document names, for example
                // "Purchase GRN v/s Sales Dispatch". The wording in each caption follows its
                // member.
                case AbMenuMaster.Rpt_OrderVsDispatch:
                    return new ABMenuOjectInfo(Menu, "Order v/s Dispatch", "");
                case AbMenuMaster.Rpt_SalesOrderVsPurchaseRequisition:
                    return new ABMenuOjectInfo(Menu, "Sales Order v/s Purchase Requisition", "");
                case AbMenuMaster.Rpt_SalesOrderVsPurchaseOrder:
                    return new ABMenuOjectInfo(Menu, "Sales Order v/s Purchase Order", "");
                case AbMenuMaster.Rpt_PurchaseGRNVsSalesDispatch:
                    return new ABMenuOjectInfo(Menu, "Purchase GRN v/s Sales Dispatch", "");
                case AbMenuMaster.Rpt_PurchaseBillVsSalesInvoice:
                    return new ABMenuOjectInfo(Menu, "Purchase Bill v/s Sales Invoice", "");
                case AbMenuMaster.Rpt_SalesInvoiceVsPurchaseBill:
                    return new ABMenuOjectInfo(Menu, "Sales Invoice v/s Purchase Bill", "");
                // The requisition comparisons shorten the words:
                // Rpt_PurchaseRequisitionVsPurchaseOrder gives "Requisition v/s PO", and the GRN
                // and Invoice variants add " v/s GRN" or " v/s Invoice".
                case AbMenuMaster.Rpt_PurchaseRequisitionVsPurchaseOrder:
                    return new ABMenuOjectInfo(Menu, "Requisition v/s PO", "");
                case AbMenuMaster.Rpt_PurchaseRequisitionVsPurchaseOrderVsGRN:
                    return new ABMenuOjectInfo(Menu, "Requisition v/s PO v/s GRN", "");
                case AbMenuMaster.Rpt_PurchaseRequisitionVsPurchaseOrderVsInvoice:
                    return new ABMenuOjectInfo(Menu, "Requisition v/s PO v/s Invoice", "");
                case AbMenuMaster.Rpt_OrderVsGRN:
                    return new ABMenuOjectInfo(Menu, "Order v/s GRN", "");

                case AbMenuMaster.Rpt_PendingSalesOrder:
                    return new ABMenuOjectInfo(Menu, "Pending Sales Order ", "");
                case AbMenuMaster.Rpt_PendingPurchaseOrder:
                    return new ABMenuOjectInfo(Menu, "Pending Purchase Order ", "");
                case AbMenuMaster.Rpt_PendingSalesOrderSummary:
                    return new ABMenuOjectInfo(Menu, "Pending Sales Order Summary ", "");
                // The three MRP arms use " - " after "MRP", for example "MRP - Issue Request Based
                // Summary". Rpt_MRP_SalesTrendBased earlier has no hyphen.
                case AbMenuMaster.Rpt_MRP_PendingSalesOrderWise:
                    return new ABMenuOjectInfo(Menu, "MRP - Pending Sales Order Wise", "");
                case AbMenuMaster.Rpt_MRP_SalesOrderBasedSummary:
                    return new ABMenuOjectInfo(Menu, "MRP - Sales Order Based Summary", "");
                case AbMenuMaster.Rpt_MRP_IssueRequestBasedSummary:
                    return new ABMenuOjectInfo(Menu, "MRP - Issue Request Based Summary", "");
                case AbMenuMaster.Rpt_PendingPurchaseOrderSummary:
                    return new ABMenuOjectInfo(Menu, "Pending Purchase Order Summary", "");
                // The three order-to-payment chains use "v/s" between three or four document
                // names, such as "Order v/s Dispatch v/s Invoice v/s Receipt".
                case AbMenuMaster.Rpt_OrderVsInvoiceVsPayment:
                    return new ABMenuOjectInfo(Menu, "Order v/s Invoice v/s Payment", "");
                case AbMenuMaster.Rpt_OrderVsInvoiceVsReceipt:
                    return new ABMenuOjectInfo(Menu, "Order v/s Invoice v/s Receipt", "");
                case AbMenuMaster.Rpt_OrderVsDispatchVsInvoiceVsReceipt:
                    return new ABMenuOjectInfo(Menu, "Order v/s Dispatch v/s Invoice v/s Receipt", "");
                // Rpt_PartyAccountsConfirmation gives "Party Accounts Confirmation". It parallels
                // Rpt_LoanAccountsConfirmation above, with its own caption.
                case AbMenuMaster.Rpt_PartyAccountsConfirmation:
                    return new ABMenuOjectInfo(Menu, "Party Accounts Confirmation", "");
                // The member Rpt_Paymentregister has a lower-case "register", but the caption is
                // "Payment Register". Rpt_Receiptregister, further down, behaves the same way.
                case AbMenuMaster.Rpt_Paymentregister:
                    return new ABMenuOjectInfo(Menu, "Payment Register", "");
                case AbMenuMaster.Rpt_PaymentReminder:
                    return new ABMenuOjectInfo(Menu, "Payment Reminder", "");
                // Rpt_PDCIssuedRegister and Rpt_PDCReceiptRegister keep "PDC" in their captions.
                // The entry arms write the same words out in full.
                case AbMenuMaster.Rpt_PDCIssuedRegister:
                    return new ABMenuOjectInfo(Menu, "PDC Issued Register", "");
                case AbMenuMaster.Rpt_PDCReceiptRegister:
                    return new ABMenuOjectInfo(Menu, "PDC Receipt Register", "");
                case AbMenuMaster.Rpt_POSAlterationOrderDetail:
                    return new ABMenuOjectInfo(Menu, "POS Alteration Order Detail", "");
                // Rpt_POSCustomerList gives "POS {Customer} List", with the token in the middle.
                case AbMenuMaster.Rpt_POSCustomerList:
                    return new ABMenuOjectInfo(Menu, "POS {Customer} List", "");
                case AbMenuMaster.Rpt_POSDayWiseTenderSummary:
                    return new ABMenuOjectInfo(Menu, "POS Day Wise Tender Summary", "");
                // Rpt_POSTenderWiseSummary gives "Tender wise Summary" without "POS", while
                // Rpt_POSDayWiseTenderSummary above keeps "POS".
                case AbMenuMaster.Rpt_POSTenderWiseSummary:
                    return new ABMenuOjectInfo(Menu, "Tender wise Summary", "");
                // Rpt_ManageOutstanding gives the single word "Receivables". The caption shares
                // nothing with the member name.
                case AbMenuMaster.Rpt_ManageOutstanding:
                    return new ABMenuOjectInfo(Menu, "Receivables", "");
                // The two loyalty-point arms drop "POS" and give "Loyalty Point Ledger" and
                // "Loyalty Point Summary".
                case AbMenuMaster.Rpt_POSLoyaltyPointLedger:
                    return new ABMenuOjectInfo(Menu, "Loyalty Point Ledger", "");
                case AbMenuMaster.Rpt_POSLoyaltyPointSummary:
                    return new ABMenuOjectInfo(Menu, "Loyalty Point Summary", "");
                case AbMenuMaster.Rpt_POSSalesAnalysis:
                    return new ABMenuOjectInfo(Menu, "POS Sales Analysis", "");
                case AbMenuMaster.Rpt_POSSalesRegister:
                    return new ABMenuOjectInfo(Menu, "POS Sales Register", "");
                // The POS party arms give "POS Party Trial", "POS Party Ledger" and "POS Party
                // Ledger With Item detail". The last uses a lower-case "detail".
                case AbMenuMaster.Rpt_POSPartyTrial:
                    return new ABMenuOjectInfo(Menu, "POS Party Trial", "");
                case AbMenuMaster.Rpt_POSPartyLedger:
                    return new ABMenuOjectInfo(Menu, "POS Party Ledger", "");
                case AbMenuMaster.Rpt_POSPartyLedgerWithItemDetail:
                    return new ABMenuOjectInfo(Menu, "POS Party Ledger With Item detail", "");
                case AbMenuMaster.Rpt_POSSalesRegisterTenderWise:
                    return new ABMenuOjectInfo(Menu, "POS Sales Register Tender Wise", "");
                case AbMenuMaster.Rpt_POSDayStartCloseRegister:
                    return new ABMenuOjectInfo(Menu, "POS Day Start/Close Register", "");
                case AbMenuMaster.Rpt_POSSalesRegisterTenderWiseWithItem:
                    return new ABMenuOjectInfo(Menu, "POS Sales Register Tenderwise-With Item", "");
                // Rpt_PaymentLinkStatus gives "Payment Link Status" and sits among the POS arms,
                // which has no effect.
                case AbMenuMaster.Rpt_PaymentLinkStatus:
                    return new ABMenuOjectInfo(Menu, "Payment Link Status", "");
                case AbMenuMaster.Rpt_POSSalesSummary:
                    return new ABMenuOjectInfo(Menu, "POS Sales Summary", "");
                case AbMenuMaster.Rpt_ProductionRegister:
                    return new ABMenuOjectInfo(Menu, "Production Register", "");
                // Rpt_ProductionDeAssemblingRegister gives "Production De-Assembling Register",
                // with a hyphen. Et_DisAssembling, among the entries, gives "Dis Assembling".
                case AbMenuMaster.Rpt_ProductionDeAssemblingRegister:
                    return new ABMenuOjectInfo(Menu, "Production De-Assembling Register", "");
                // The profit-and-loss arms give "Profit & Loss Statement" and month-wise,
                // location-wise and project-wise variants. Each contains a literal ampersand.
                case AbMenuMaster.Rpt_ProfitLossStatement:
                    return new ABMenuOjectInfo(Menu, "Profit & Loss Statement", "");
                case AbMenuMaster.Rpt_ProfitLossStatementMonthWise:
                    return new ABMenuOjectInfo(Menu, "Profit & Loss Statement Month wise", "");
                case AbMenuMaster.Rpt_ProfitLossStatementLocationWise:
                    return new ABMenuOjectInfo(Menu, "Profit & Loss Statement Location wise", "");
                case AbMenuMaster.Rpt_ProfitLossStatementProjectWise:
                    return new ABMenuOjectInfo(Menu, "Profit & Loss Statement Project wise", "");
                // Rpt_VoucherTypewisePartySummary gives "Voucher Type wise Party Summary",
                // splitting "Typewise" into two words.
                case AbMenuMaster.Rpt_VoucherTypewisePartySummary:
                    return new ABMenuOjectInfo(Menu, "Voucher Type wise Party Summary", "");
                case AbMenuMaster.Rpt_PharmaStock:
                    return new ABMenuOjectInfo(Menu, "Pharma Stock", "");

                // Rpt_BudgetVsActual gives "Budget v/s Actual", applying the usual Vs-to-v/s rule.
                case AbMenuMaster.Rpt_BudgetVsActual:
                    return new ABMenuOjectInfo(Menu, "Budget v/s Actual", "");
                // As with the balance sheet, the _Horizontal member maps to a caption ending in
                // "TView".
                case AbMenuMaster.Rpt_ProfitLossStatement_Horizontal:
                    return new ABMenuOjectInfo(Menu, "Profit & Loss Statement TView", "");
                // Rpt_TradingProfitLossStatement gives "Trading and Profit & Loss Statement",
                // adding "and" as well as the ampersand.
                case AbMenuMaster.Rpt_TradingProfitLossStatement:
                    return new ABMenuOjectInfo(Menu, "Trading and Profit & Loss Statement", "");
                case AbMenuMaster.Rpt_PurchaseAnalyses:
                    return new ABMenuOjectInfo(Menu, "Purchase Analyses", "");
                case AbMenuMaster.Rpt_PurchaseInvoiceRegister:
                    return new ABMenuOjectInfo(Menu, "Purchase Invoice Register", "");
                // Rpt_PurchaseInvoiceBillSummary gives "Purchase Summary - Billwise", with spaces
                // around the hyphen. The sales counterpart further down is written "Sales
                // Summary-Billwise" without them.
                case AbMenuMaster.Rpt_PurchaseInvoiceBillSummary:
                    return new ABMenuOjectInfo(Menu, "Purchase Summary - Billwise", "");
                case AbMenuMaster.Rpt_PurchaseInvoiceSummary:
                    return new ABMenuOjectInfo(Menu, "Purchase Summary Analyses", "");
                // Rpt_PurchaseOrderAnalyses gives "Order Analyses - Purchase", moving "Purchase"
                // to the end. Rpt_SalesOrderAnalyses gives "Order Analyses - Sales" the same way.
                case AbMenuMaster.Rpt_PurchaseOrderAnalyses:
                    return new ABMenuOjectInfo(Menu, "Order Analyses - Purchase", "");
                case AbMenuMaster.Rpt_PurchaseOrderRegister:
                    return new ABMenuOjectInfo(Menu, "Purchase Order Register", "");
                case AbMenuMaster.Rpt_PurchaseRequisitionRegister:
                    return new ABMenuOjectInfo(Menu, "Purchase Requisition Register", "");
                case AbMenuMaster.Rpt_PurchaseRegisterCustom:
                    return new ABMenuOjectInfo(Menu, "Purchase Register Custom", "");
                // Rpt_RatioAnalysis gives "Ratio Analyses". Other "Analysis" members, such as
                // Rpt_TopNAnalysis and Rpt_RateAnalysis, also end in "Analyses" in their captions.
                case AbMenuMaster.Rpt_RatioAnalysis:
                    return new ABMenuOjectInfo(Menu, "Ratio Analyses", "");
                case AbMenuMaster.Rpt_ReceiptPaymentVoucherRegister:
                    return new ABMenuOjectInfo(Menu, "Receipt Payment Voucher Register", "");
                case AbMenuMaster.Rpt_Receiptregister:
                    return new ABMenuOjectInfo(Menu, "Receipt Register", "");
                // Rpt_RentalItemBookingRegister gives "Rental Booking Register", dropping "Item".
                case AbMenuMaster.Rpt_RentalItemBookingRegister:
                    return new ABMenuOjectInfo(Menu, "Rental Booking Register", "");
                case AbMenuMaster.Rpt_SalaryMonthWiseColumnar:
                    return new ABMenuOjectInfo(Menu, "Salary Month Wise Columnar", "");
                case AbMenuMaster.Rpt_SalarySheetForTheMonth:
                    return new ABMenuOjectInfo(Menu, "Salary Sheet For The Month", "");
                // The sales register and analysis arms from here give captions such as "Sales
                // Analyses" and "Sales Invoice Register". Rpt_SalesInvoiceRegisterWithBundleDetail
                // shortens to "Sales Register with Bundle Detail".
                case AbMenuMaster.Rpt_SalesAnalyses:
                    return new ABMenuOjectInfo(Menu, "Sales Analyses", "");
                case AbMenuMaster.Rpt_SalesInvoiceRegister:
                    return new ABMenuOjectInfo(Menu, "Sales Invoice Register", "");
                case AbMenuMaster.Rpt_SalesInvoiceRegisterWithBundleDetail:
                    return new ABMenuOjectInfo(Menu, "Sales Register with Bundle Detail", "");
                // The caption joins the member's leading part to the rest with a hyphen, giving
                // "H1-Drug Sales Register".
                case AbMenuMaster.Rpt_H1DrugSalesRegister:
                    return new ABMenuOjectInfo(Menu, "H1-Drug Sales Register", "");
                // This caption is written "Sales Summary-Billwise" without spaces around the
                // hyphen, unlike the purchase counterpart above.
                case AbMenuMaster.Rpt_SalesInvoiceBillSummary:
                    return new ABMenuOjectInfo(Menu, "Sales Summary-Billwise", "");
                case AbMenuMaster.Rpt_SalesInvoiceSummary:
                    return new ABMenuOjectInfo(Menu, "Sales Summary Analyses", "");
                // The two year-wise arms give "Year on Year ..." comparison captions. The words
                // "Colletion" and "Payment" in the member names do not appear in the captions.
                case AbMenuMaster.Rpt_YearWiseSalesColletion:
                    return new ABMenuOjectInfo(Menu, "Year on Year Sales Comparision", "");
                case AbMenuMaster.Rpt_YearWisePurchasePayment:
                    return new ABMenuOjectInfo(Menu, "Year on Year Purchase Comparision", "");
                case AbMenuMaster.Rpt_SalesOrderAnalyses:
                    return new ABMenuOjectInfo(Menu, "Order Analyses - Sales", "");
                case AbMenuMaster.Rpt_SalesOrderRegister:
                    return new ABMenuOjectInfo(Menu, "Sales Order Register", "");
                // Rpt_SalesRegisterWithSerialNo gives "Sales Register With Serial No", keeping
                // "Serial No". The dispatch and GRN serial arms earlier write "Serial Number".
                case AbMenuMaster.Rpt_SalesRegisterWithSerialNo:
                    return new ABMenuOjectInfo(Menu, "Sales Register With Serial No", "");
                // Rpt_InterBranchIssueRegisterWithSerialNo gives "IB Issue Register With Serial
                // No". Its caption uses "IB", while the IB-named members above give "Inter
                // Location".
                case AbMenuMaster.Rpt_InterBranchIssueRegisterWithSerialNo:
                    return new ABMenuOjectInfo(Menu, "IB Issue Register With Serial No", "");
                case AbMenuMaster.Rpt_InterBranchReceiptRegisterWithSerialNo:
                    return new ABMenuOjectInfo(Menu, "IB Receipt Register With Serial No", "");
                // Rpt_SalesRegisterSerialMatrixWise gives "Sales Register with Attribute Matrix",
                // replacing "Serial" with "Attribute".
                case AbMenuMaster.Rpt_SalesRegisterSerialMatrixWise:
                    return new ABMenuOjectInfo(Menu, "Sales Register with Attribute Matrix", "");
                // Rpt_ZeroSalesAnalysis gives "Zero Sales Analyses". The purchase matrix and
                // serial arms that follow mirror the sales ones.
                case AbMenuMaster.Rpt_ZeroSalesAnalysis:
                    return new ABMenuOjectInfo(Menu, "Zero Sales Analyses", "");
                case AbMenuMaster.Rpt_PurchaseRegisterSerialMatrixWise:
                    return new ABMenuOjectInfo(Menu, "Purchase Register with Attribute Matrix", "");
                case AbMenuMaster.Rpt_PurchaseRegisterWithSerialNo:
                    return new ABMenuOjectInfo(Menu, "Purchase Register With Serial No", "");

                case AbMenuMaster.Rpt_SalesRegisterWithDimension:
                    return new ABMenuOjectInfo(Menu, "Sales Register With Dimension", "");
                // Rpt_SalesRateComparison gives "Price List Sales - Change Track". The purchase
                // counterpart gives "Price List Purchase - Change Track". Neither contains "Rate
                // Comparison".
                case AbMenuMaster.Rpt_SalesRateComparison:
                    return new ABMenuOjectInfo(Menu, "Price List Sales - Change Track", "");
                case AbMenuMaster.Rpt_PurchaseRateComparison:
                    return new ABMenuOjectInfo(Menu, "Price List Purchase - Change Track", "");
                case AbMenuMaster.Rpt_PurchaseRegisterWithDimension:
                    return new ABMenuOjectInfo(Menu, "Purchase Register With Dimension", "");
                // Rpt_SerialWiseStockBalance and Rpt_SerialNoInwardVsOutward give "Serial Wise
                // Stock Balance" and "Serial Based Inward v/s Outward".
                case AbMenuMaster.Rpt_SerialWiseStockBalance:
                    return new ABMenuOjectInfo(Menu, "Serial Wise Stock Balance", "");
                case AbMenuMaster.Rpt_SerialNoInwardVsOutward:
                    return new ABMenuOjectInfo(Menu, "Serial Based Inward v/s Outward", "");
                // Rpt_MissingVoucherRegister gives "Missing Voucher No Log", and
                // Rpt_CancelVoucherRegister gives "Cancel Voucher Log". Both replace "Register"
                // with "Log".
                case AbMenuMaster.Rpt_MissingVoucherRegister:
                    return new ABMenuOjectInfo(Menu, "Missing Voucher No Log", "");
                case AbMenuMaster.Rpt_CancelVoucherRegister:
                    return new ABMenuOjectInfo(Menu, "Cancel Voucher Log", "");

                // Rpt_EmailSMSLog gives "Email/SMS Log" with a slash. Rpt_SMSLog gives "SMS Log".
                case AbMenuMaster.Rpt_EmailSMSLog:
                    return new ABMenuOjectInfo(Menu, "Email/SMS Log", "");
                case AbMenuMaster.Rpt_SMSLog:
                    return new ABMenuOjectInfo(Menu, "SMS Log", "");
                case AbMenuMaster.Rpt_SerialVsStockDifference:
                    return new ABMenuOjectInfo(Menu, "Serial v/s Stock Difference", "");
                // The two statutory-payable arms give "Statutory Payable For The Month" and
                // "Statutory Payable Month Wise".
                case AbMenuMaster.Rpt_StatutoryPayableForTheMonth:
                    return new ABMenuOjectInfo(Menu, "Statutory Payable For The Month", "");
                case AbMenuMaster.Rpt_StatutoryPayableMonthWise:
                    return new ABMenuOjectInfo(Menu, "Statutory Payable Month Wise", "");
                case AbMenuMaster.Rpt_StockAdjustmentRegister:
                    return new ABMenuOjectInfo(Menu, "Stock Adjustment Register", "");
                // Rpt_StockAnalysis gives "Stock In/Out Analyses", adding "In/Out" with a slash.
                // The attribute-wise variant gives "Stock Analyses Attributewise".
                case AbMenuMaster.Rpt_StockAnalysis:
                    return new ABMenuOjectInfo(Menu, "Stock In/Out Analyses", "");
                case AbMenuMaster.Rpt_StockAnalysis_Attributewise:
                    return new ABMenuOjectInfo(Menu, "Stock Analyses Attributewise", "");
                // Rpt_StockatMinimumLevel has a lower-case "at" in the member and keeps it in the
                // caption, "Stock at Minimum Level".
                case AbMenuMaster.Rpt_StockatMinimumLevel:
                    return new ABMenuOjectInfo(Menu, "Stock at Minimum Level", "");
                case AbMenuMaster.Rpt_StockDayBook:
                    return new ABMenuOjectInfo(Menu, "Stock Day Book", "");
                case AbMenuMaster.Rpt_StockLedger:
                    return new ABMenuOjectInfo(Menu, "Stock Ledger", "");
                // Rpt_WIPStockBalance gives "WIP Stock Balance" and sits among the stock ledger
                // arms, which has no effect.
                case AbMenuMaster.Rpt_WIPStockBalance:
                    return new ABMenuOjectInfo(Menu, "WIP Stock Balance", "");
                case AbMenuMaster.Rpt_StockLedgerSubItemWise:
                    return new ABMenuOjectInfo(Menu, "Stock Ledger Sub Item Wise", "");
                // Rpt_TopNAnalysis gives "Top N Analyses", separating "N" as its own word.
                case AbMenuMaster.Rpt_TopNAnalysis:
                    return new ABMenuOjectInfo(Menu, "Top N Analyses", "");
                // The five attribute summary arms embed a numbered brace token and repeat the
                // number after the text. Example: Rpt_LedgerAttributeSummary3 gives
                // "{LedgerAttribute3}wise Summary 3". The token is returned unexpanded.
                case AbMenuMaster.Rpt_LedgerAttributeSummary1:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute1}wise Summary 1", "");
                case AbMenuMaster.Rpt_LedgerAttributeSummary2:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute2}wise Summary 2", "");
                case AbMenuMaster.Rpt_LedgerAttributeSummary3:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute3}wise Summary 3", "");
                case AbMenuMaster.Rpt_LedgerAttributeSummary4:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute4}wise Summary 4", "");
                case AbMenuMaster.Rpt_LedgerAttributeSummary5:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute5}wise Summary 5", "");
                // The five attribute ledger arms use the same numbered-token pattern with
                // "Ledger". Example: Rpt_LedgerAttributeLedger5 gives "{LedgerAttribute5}wise
                // Ledger 5".
                case AbMenuMaster.Rpt_LedgerAttributeLedger1:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute1}wise Ledger 1", "");
                case AbMenuMaster.Rpt_LedgerAttributeLedger2:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute2}wise Ledger 2", "");
                case AbMenuMaster.Rpt_LedgerAttributeLedger3:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute3}wise Ledger 3", "");
                case AbMenuMaster.Rpt_LedgerAttributeLedger4:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute4}wise Ledger 4", "");
                case AbMenuMaster.Rpt_LedgerAttributeLedger5:
                    return new ABMenuOjectInfo(Menu, "{LedgerAttribute5}wise Ledger 5", "");
                // The project, work-order and site attribute arms use plain words with no brace
                // token. Example: Rpt_LedgerAttributeSummaryProject gives "Project wise Summary".
                case AbMenuMaster.Rpt_LedgerAttributeSummaryProject:
                    return new ABMenuOjectInfo(Menu, "Project wise Summary", "");
                case AbMenuMaster.Rpt_LedgerAttributeSummaryWorkOrder:
                    return new ABMenuOjectInfo(Menu, "Work Order wise Summary", "");
                case AbMenuMaster.Rpt_LedgerAttributeSummarySite:
                    return new ABMenuOjectInfo(Menu, "Site wise Summary", "");
                case AbMenuMaster.Rpt_LedgerAttributeLedgerProject:
                    return new ABMenuOjectInfo(Menu, "Project wise Ledger", "");
                case AbMenuMaster.Rpt_LedgerAttributeLedgerWorkOrder:
                    return new ABMenuOjectInfo(Menu, "Work Order wise Ledger", "");
                case AbMenuMaster.Rpt_LedgerAttributeLedgerSite:
                    return new ABMenuOjectInfo(Menu, "Site wise Ledger", "");
                // Rpt_StockStatementForBank, Rpt_StockSummary and Rpt_StockTrial give captions
                // that repeat their suffixes split into words.
                case AbMenuMaster.Rpt_StockStatementForBank:
                    return new ABMenuOjectInfo(Menu, "Stock Statement For Bank", "");
                case AbMenuMaster.Rpt_StockSummary:
                    return new ABMenuOjectInfo(Menu, "Stock Summary", "");
                case AbMenuMaster.Rpt_StockTrial:
                    return new ABMenuOjectInfo(Menu, "Stock Trial", "");
                // Rpt_ClosingStockAnalysis gives "Closing Stock Analyses", and sits between the
                // two stock-trial arms.
                case AbMenuMaster.Rpt_ClosingStockAnalysis:
                    return new ABMenuOjectInfo(Menu, "Closing Stock Analyses", "");
                // Rpt_StockTrial_Inventory gives "Stock Trial", the same string as Rpt_StockTrial
                // just above. The caption alone cannot tell the two members apart.
                case AbMenuMaster.Rpt_StockTrial_Inventory:
                    return new ABMenuOjectInfo(Menu, "Stock Trial", "");
                case AbMenuMaster.Rpt_StockTrialSubItemWise:
                    return new ABMenuOjectInfo(Menu, "Stock Trial Sub Item Wise", "");
                // Rpt_StockAgeing and Rpt_StockAgeingAttributeWise give "Stock Ageing" and "Stock
                // Ageing Attribute Wise".
                case AbMenuMaster.Rpt_StockAgeing:
                    return new ABMenuOjectInfo(Menu, "Stock Ageing", "");
                case AbMenuMaster.Rpt_StockAgeingAttributeWise:
                    return new ABMenuOjectInfo(Menu, "Stock Ageing Attribute Wise", "");
                // Rpt_RateAnalysis gives "Rate Analyses", ending in "Analyses" like the other
                // analysis captions.
                case AbMenuMaster.Rpt_RateAnalysis:
                    return new ABMenuOjectInfo(Menu, "Rate Analyses", "");
                // Rpt_GSTR2AReconciliationSummary gives "GSTR2A Reconciliation Summary", keeping
                // "GSTR2A" without a space. The GSTR 1 and GSTR 2 captions above put a space in.
                case AbMenuMaster.Rpt_GSTR2AReconciliationSummary:
                    return new ABMenuOjectInfo(Menu, "GSTR2A Reconciliation Summary", "");
                // Rpt_ConsignmentWiseProductCosting gives "Consignment Wise Product Costing".
                case AbMenuMaster.Rpt_ConsignmentWiseProductCosting:
                    return new ABMenuOjectInfo(Menu, "Consignment Wise Product Costing", "");
                // These regional arms mostly drop the member's leading country word and append
                // "-Nepal" to the caption instead. Example: Rpt_NepaliSalesReturnRegister gives
                // "Sales Return Register-Nepal".
                case AbMenuMaster.Rpt_NepaliPurchaseRegister:
                    return new ABMenuOjectInfo(Menu, "Purchase Register-Nepal", "");
                case AbMenuMaster.Rpt_NepaliSalesRegister:
                    return new ABMenuOjectInfo(Menu, "Sales Register-Nepal", "");
                case AbMenuMaster.Rpt_NepaliSalesReturnRegister:
                    return new ABMenuOjectInfo(Menu, "Sales Return Register-Nepal", "");
                // This regional caption, "CBMS Materialized View", has no "-Nepal" suffix.
                case AbMenuMaster.Rpt_NepaliCBMSMaterializedView:
                    return new ABMenuOjectInfo(Menu, "CBMS Materialized View", "");
                // These two captions reduce long member names to "Purchase More Than 1 Lac" and
                // "Sales More Than 1 Lac", with no country suffix. The number is literal caption
                // text; nothing here compares amounts.
                case AbMenuMaster.Rpt_NepaliPartyWisePurchaseMoreThanOneLacAnex13:
                    return new ABMenuOjectInfo(Menu, "Purchase More Than 1 Lac", "");
                case AbMenuMaster.Rpt_NepaliPartyWiseSalesMoreThanOneLacAnex13:
                    return new ABMenuOjectInfo(Menu, "Sales More Than 1 Lac", "");
                case AbMenuMaster.Rpt_NepaliVATReturn:
                    return new ABMenuOjectInfo(Menu, "VAT Return-Nepal", "");
                case AbMenuMaster.Rpt_NepaliSalesVATMonthlyRegister:
                    return new ABMenuOjectInfo(Menu, "Monthly VAT Report Sales-Nepal", "");
                case AbMenuMaster.Rpt_NepaliPurchaseVATMonthlyRegister:
                    return new ABMenuOjectInfo(Menu, "Monthly VAT Report Purchase-Nepal", "");

                // The remaining GSTR2A and GSTR2B reconciliation arms give Detail, Party-Monthwise
                // and Summary captions, keeping "GSTR2A" and "GSTR2B" joined.
                case AbMenuMaster.Rpt_GSTR2AReconciliationDetail:
                    return new ABMenuOjectInfo(Menu, "GSTR2A Reconciliation Detail", "");
                case AbMenuMaster.Rpt_GSTR2AReconciliationPartyMonthSummary:
                    return new ABMenuOjectInfo(Menu, "GSTR2A Party-Monthwise Reconciliation", "");
                // Only this arm gives the long caption "GSTR2A Reconciliation Party Month wise
                // Summary-Vertical". The similar member above, without "Vertical", gives "GSTR2A
                // Party-Monthwise Reconciliation".
                case AbMenuMaster.Rpt_GSTR2AReconciliationPartyMonthSummaryVertical:
                    return new ABMenuOjectInfo(Menu, "GSTR2A Reconciliation Party Month wise Summary-Vertical", "");
                case AbMenuMaster.Rpt_GSTR2BReconciliationSummary:
                    return new ABMenuOjectInfo(Menu, "GSTR2B Reconciliation Summary", "");
                case AbMenuMaster.Rpt_GSTR2BReconciliationDetail:
                    return new ABMenuOjectInfo(Menu, "GSTR2B Reconciliation Detail", "");
                case AbMenuMaster.Rpt_GSTR2BReconciliationPartyMonthSummary:
                    return new ABMenuOjectInfo(Menu, "GSTR2B Party-Monthwise Reconciliation", "");

                // The stock-trial variants append a qualifier, for example "Stock Trial
                // Attributewise" and "Stock Trial Projectwise". The warehouse-columnar variant
                // adds "-Warehouse Columnar".
                case AbMenuMaster.Rpt_StockTrial_Attributewise:
                    return new ABMenuOjectInfo(Menu, "Stock Trial Attributewise", "");
                case AbMenuMaster.Rpt_StockTrial_Projectwise:
                    return new ABMenuOjectInfo(Menu, "Stock Trial Projectwise", "");
                case AbMenuMaster.Rpt_StockTrial_AttributewiseWarehouseColumnar:
                    return new ABMenuOjectInfo(Menu, "Stock Trial Attributewise-Warehouse Columnar", "");
                // Rpt_StockTrialVoucherTypeWise gives "Stock Trial Transaction Type wise",
                // replacing "Voucher" with "Transaction".
                case AbMenuMaster.Rpt_StockTrialVoucherTypeWise:
                    return new ABMenuOjectInfo(Menu, "Stock Trial Transaction Type wise", "");
                case AbMenuMaster.Rpt_StockTrial_LocationWarehouseWise:
                    return new ABMenuOjectInfo(Menu, "Stock Trial Location/Warehouse Wise", "");
                // The Grid variant gives "Stock Trial Location/Warehouse Wise - Grid", with a
                // slash and " - Grid" at the end.
                case AbMenuMaster.Rpt_StockTrial_LocationWarehouseWiseGrid:
                    return new ABMenuOjectInfo(Menu, "Stock Trial Location/Warehouse Wise - Grid", "");
                case AbMenuMaster.Rpt_StockTrial_Monthwise:
                    return new ABMenuOjectInfo(Menu, "Stock Trial Monthwise", "");

                // Rpt_LedgerAttributewiseTrial gives "Combined Attribute Trial". The caption drops
                // "Ledger" and adds "Combined".
                case AbMenuMaster.Rpt_LedgerAttributewiseTrial:
                    return new ABMenuOjectInfo(Menu, "Combined Attribute Trial", "");
                case AbMenuMaster.Rpt_ItemMovementAnalysis:
                    return new ABMenuOjectInfo(Menu, "Item Movement Analyses", "");
                case AbMenuMaster.Rpt_StockValuation:
                    return new ABMenuOjectInfo(Menu, "Stock Valuation", "");
                // Rpt_StockValuation and Rpt_StockValuationNew give "Stock Valuation" and "Stock
                // Valuation New". Rpt_StockValuationSubItem gives "Stock Valuation Sub Item".
                case AbMenuMaster.Rpt_StockValuationNew:
                    return new ABMenuOjectInfo(Menu, "Stock Valuation New", "");
                case AbMenuMaster.Rpt_StockValuationSubItem:
                    return new ABMenuOjectInfo(Menu, "Stock Valuation Sub Item", "");

                // The serial-range arms give "Serial No Range Based Receipt/Issue Register" and
                // "Serial No Range Based Balance". The second drops "Stock".
                case AbMenuMaster.Rpt_SerialNoRangeBasedReceiptIssue:
                    return new ABMenuOjectInfo(Menu, "Serial No Range Based Receipt/Issue Register", "");
                case AbMenuMaster.Rpt_SerialNoRangeBasedStockBalance:
                    return new ABMenuOjectInfo(Menu, "Serial No Range Based Balance", "");
                case AbMenuMaster.Rpt_StockValuationAttributeWise:
                    return new ABMenuOjectInfo(Menu, "Stock Valuation Attribute wise", "");
                case AbMenuMaster.Rpt_StockValuationDetail:
                    return new ABMenuOjectInfo(Menu, "Stock Valuation Detail", "");
                case AbMenuMaster.Rpt_StockValuationBasedOnMRP:
                    return new ABMenuOjectInfo(Menu, "Stock Valuation Based on MRP", "");
                // Rpt_StockValuationBasedOnPurchaseRate gives "Stock Valuation - Last Purchase
                // Rate", adding "Last" and dropping "Based On".
                case AbMenuMaster.Rpt_StockValuationBasedOnPurchaseRate:
                    return new ABMenuOjectInfo(Menu, "Stock Valuation - Last Purchase Rate", "");
                // Sub-customer arms put "Sub" before the token, as in "Sub {Customer} Ledger" and
                // "Sub {Customer} Trial".
                case AbMenuMaster.Rpt_SubCustomerLedger:
                    return new ABMenuOjectInfo(Menu, "Sub {Customer} Ledger", "");
                case AbMenuMaster.Rpt_SubCustomerTrial:
                    return new ABMenuOjectInfo(Menu, "Sub {Customer} Trial", "");
                case AbMenuMaster.Rpt_SubLedger:
                    return new ABMenuOjectInfo(Menu, "Sub Ledger", "");
                case AbMenuMaster.Rpt_SubLedgerTrial:
                    return new ABMenuOjectInfo(Menu, "Sub Ledger Trial", "");
                // Rpt_SubSupplierLedger gives "{Supplier} Sub Ledger", with the token first.
                // Rpt_SubSupplierTrial, next, gives "Sub {Supplier} Trial" with the token second.
                case AbMenuMaster.Rpt_SubSupplierLedger:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Sub Ledger", "");
                case AbMenuMaster.Rpt_SubSupplierTrial:
                    return new ABMenuOjectInfo(Menu, "Sub {Supplier} Trial", "");
                // The supplier ageing arms mirror the customer ageing arms word for word, with
                // {Supplier} in place of {Customer}. Example: "{Supplier} Ageing Analyses Fifo
                // Based".
                case AbMenuMaster.Rpt_SupplierAgeingAnalyses_BilltoBill:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Ageing Analyses Bill to Bill", "");
                case AbMenuMaster.Rpt_SupplierAgeingAnalysesMonthwise_BilltoBill:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Ageing Monthwise Bill to Bill", "");
                case AbMenuMaster.Rpt_SupplierAgeingAnalysesMonthwise_Summary:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Ageing Analyses Monthwise Summary", "");
                case AbMenuMaster.Rpt_SupplierAgeingAnalyses_FifoBased:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Ageing Analyses Fifo Based", "");
                // Rpt_SupplierBillwiseOutstanding and its group variant give "Billwise Outstanding
                // - {Supplier}" and "Group Billwise Outstanding - {Supplier}".
                case AbMenuMaster.Rpt_SupplierBillwiseOutstanding:
                    return new ABMenuOjectInfo(Menu, "Billwise Outstanding - {Supplier}", "");
                case AbMenuMaster.Rpt_GroupSupplierBillwiseOutstanding:
                    return new ABMenuOjectInfo(Menu, "Group Billwise Outstanding - {Supplier}", "");
                // The supplier payment caption ends in "Detail", in the singular. The customer
                // counterpart earlier ends in "Details".
                case AbMenuMaster.Rpt_SupplierBillwisePaymentDetail:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Billwise Payment Detail", "");
                case AbMenuMaster.Rpt_SupplierLedger:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Ledger", "");
                case AbMenuMaster.Rpt_SupplierLedgerWithItemDetail:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Ledger With Item Detail", "");
                // Rpt_SupplierLocationWiseLedger gives "{Supplier} Location Wise Ledger" as
                // separate words. The customer counterpart gives "{Customer} Locationwise Ledger".
                case AbMenuMaster.Rpt_SupplierLocationWiseLedger:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Location Wise Ledger", "");
                case AbMenuMaster.Rpt_SupplierMaster:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Master", "");
                case AbMenuMaster.Rpt_SupplierTransactionTypeWiseLedger:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Transaction Type Wise Ledger", "");
                case AbMenuMaster.Rpt_SupplierTrial:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Trial", "");
                case AbMenuMaster.Rpt_GroupSupplierTrial:
                    return new ABMenuOjectInfo(Menu, "Group {Supplier} Trial", "");
                // Rpt_TaxSummary, Rpt_TDSRegister and the two time-sheet arms give captions that
                // repeat their suffixes with spaces added.
                case AbMenuMaster.Rpt_TaxSummary:
                    return new ABMenuOjectInfo(Menu, "Tax Summary", "");
                case AbMenuMaster.Rpt_TDSRegister:
                    return new ABMenuOjectInfo(Menu, "TDS Register", "");
                case AbMenuMaster.Rpt_TimeSheetRegister:
                    return new ABMenuOjectInfo(Menu, "Time Sheet Register", "");
                case AbMenuMaster.Rpt_TimeSheetSummary:
                    return new ABMenuOjectInfo(Menu, "Time Sheet Summary", "");
                // Rpt_TrialBalance gives "Trial Balance". It is a different member and caption
                // from Rpt_GroupTrialBalance, "Group Trial Balance".
                case AbMenuMaster.Rpt_TrialBalance:
                    return new ABMenuOjectInfo(Menu, "Trial Balance", "");
                // Rpt_VATReturn_MiddleEast gives a caption beginning with the same country
                // abbreviation as the FTA audit-file arm. It writes "Vat" in mixed case and does
                // not contain "Middle East".
                case AbMenuMaster.Rpt_VATReturn_MiddleEast:
                    return new ABMenuOjectInfo(Menu, "UAE Vat Return", "");
                // Rpt_VoucherLog gives "Voucher Log".
                case AbMenuMaster.Rpt_VoucherLog:
                    return new ABMenuOjectInfo(Menu, "Voucher Log", "");

                // Rpt_SerialTracking gives "Serial Stock Tracking", matching the pattern of "Batch
                // Stock Tracking" above.
                case AbMenuMaster.Rpt_SerialTracking:
                    return new ABMenuOjectInfo(Menu, "Serial Stock Tracking", "");

                // Rpt_AllReport gives "All Report". CRMDashboard, next, has no prefix and is
                // matched like any other member.
                case AbMenuMaster.Rpt_AllReport:
                    return new ABMenuOjectInfo(Menu, "All Report", "");
                // CRMDashboard gives "CRM Dashboard", and abCRM_DashBoard further down gives "CRM
                // - Dashboard". The two captions differ only by the " - ".
                case AbMenuMaster.CRMDashboard:
                    return new ABMenuOjectInfo(Menu, "CRM Dashboard", "");
                // CRM_CreateNotification gives "Create Notification". The CRM_ arms drop the CRM
                // prefix from their captions.
                case AbMenuMaster.CRM_CreateNotification:
                    return new ABMenuOjectInfo(Menu, "Create Notification", "");

                // CRM_UpdatePartnerCategory gives "Update Partner Category".
                case AbMenuMaster.CRM_UpdatePartnerCategory:
                    return new ABMenuOjectInfo(Menu, "Update Partner Category", "");
                // The caption begins with "Act." including the period, as in "Act. Create User".
                // CRM_ActChangeManager gives "Act. Change Manager".
                case AbMenuMaster.CRM_ActCreateUser:
                    return new ABMenuOjectInfo(Menu, "Act. Create User", "");
                case AbMenuMaster.CRM_ActChangeManager:
                    return new ABMenuOjectInfo(Menu, "Act. Change Manager", "");
                // CRM_PartnerPaymentReceipt gives "Partner Payment Receipt". CRM_PartnerPayment,
                // further down, gives "Partner Payment". Exact comparison is needed to tell them
                // apart.
                case AbMenuMaster.CRM_PartnerPaymentReceipt:
                    return new ABMenuOjectInfo(Menu, "Partner Payment Receipt", "");
                case AbMenuMaster.CRM_OfflinePayment:
                    return new ABMenuOjectInfo(Menu, "Offline Payment", "");
                case AbMenuMaster.CRM_DailyVisitDetail:
                    return new ABMenuOjectInfo(Menu, "Daily Visit Detail", "");
                case AbMenuMaster.CRM_MiscSupportActivity:
                    return new ABMenuOjectInfo(Menu, "Misc. Support Activity", "");
                // CRM_AllocateLeadToPartner gives "Allocate Lead To Partner".
                case AbMenuMaster.CRM_AllocateLeadToPartner:
                    return new ABMenuOjectInfo(Menu, "Allocate Lead To Partner", "");
                // CRM_AllocateManagerForPartnerEnquiry gives "Allocate Manager For Partner",
                // dropping "Enquiry". CRM_AllocateManager, further down, gives "Allocate Manager".
                case AbMenuMaster.CRM_AllocateManagerForPartnerEnquiry:
                    return new ABMenuOjectInfo(Menu, "Allocate Manager For Partner", "");
                // The CRM manage arms give captions starting with "Manage", such as "Manage
                // Telecalling" and "Manage Account".
                case AbMenuMaster.CRM_ManageTelecalling:
                    return new ABMenuOjectInfo(Menu, "Manage Telecalling", "");
                case AbMenuMaster.CRM_ManageAccount:
                    return new ABMenuOjectInfo(Menu, "Manage Account", "");
                // CRM_ManageTask gives "Manage Task", the same string as Et_ABCRM_Task among the
                // entries.
                case AbMenuMaster.CRM_ManageTask:
                    return new ABMenuOjectInfo(Menu, "Manage Task", "");
                case AbMenuMaster.CRM_ManageSupport:
                    return new ABMenuOjectInfo(Menu, "Manage Support", "");
                case AbMenuMaster.CRM_ManageIssue:
                    return new ABMenuOjectInfo(Menu, "Manage Issue", "");
                case AbMenuMaster.CRM_ManageFeedback:
                    return new ABMenuOjectInfo(Menu, "Manage Feedback", "");
                case AbMenuMaster.CRM_ManageSubscription:
                    return new ABMenuOjectInfo(Menu, "Manage Subscription", "");
                case AbMenuMaster.CRM_ManageChartered:
                    return new ABMenuOjectInfo(Menu, "Managae Chartered", "");
                case AbMenuMaster.CRM_ManageSalesPartner:
                    return new ABMenuOjectInfo(Menu, "Manage Sales Partner", "");
                // CRMRpt_PartnerLeadStatus gives "Partner Lead Status".
                // CRMRpt_PartnerLeadStatusReports, further down, gives "Partner Lead Status
                // Reports".
                case AbMenuMaster.CRMRpt_PartnerLeadStatus:
                    return new ABMenuOjectInfo(Menu, "Partner Lead Status", "");
                // CRM_AllocateManager gives "Allocate Manager", and CRM_ManageAutoFeedBack gives
                // "Manage Auto FeedBack", keeping the upper-case B.
                case AbMenuMaster.CRM_AllocateManager:
                    return new ABMenuOjectInfo(Menu, "Allocate Manager", "");
                case AbMenuMaster.CRM_ManageAutoFeedBack:
                    return new ABMenuOjectInfo(Menu, "Manage Auto FeedBack", "");
                case AbMenuMaster.CRM_TrainingTopicMaster:
                    return new ABMenuOjectInfo(Menu, "raining Topic Master", "");
                // The training arms give Request, Assignment, Manage, Action and Followup
                // captions, each starting with "Training".
                case AbMenuMaster.CRM_TrainingRequest:
                    return new ABMenuOjectInfo(Menu, "Training Request", "");
                case AbMenuMaster.CRM_TrainingAssignment:
                    return new ABMenuOjectInfo(Menu, "Training Assignment", "");
                case AbMenuMaster.CRM_TrainingManage:
                    return new ABMenuOjectInfo(Menu, "Training Manage", "");
                case AbMenuMaster.CRM_TrainingAction:
                    return new ABMenuOjectInfo(Menu, "Training Action", "");
                case AbMenuMaster.CRM_TrainingFollowup:
                    return new ABMenuOjectInfo(Menu, "Training Followup", "");
                // CRMRpt_PartnerLedger and the CRMRpt_ arms that follow drop the CRMRpt prefix.
                // Example: CRMRpt_ActivityReports gives "Activity Reports".
                case AbMenuMaster.CRMRpt_PartnerLedger:
                    return new ABMenuOjectInfo(Menu, "Partner Ledger", "");
                case AbMenuMaster.CRMRpt_ActivityReports:
                    return new ABMenuOjectInfo(Menu, "Activity Reports", "");
                case AbMenuMaster.CRMRpt_AccountStatusReport:
                    return new ABMenuOjectInfo(Menu, "Account Status Report", "");
                case AbMenuMaster.CRMRpt_IssueStatusReport:
                    return new ABMenuOjectInfo(Menu, "Issue Status Report", "");
                case AbMenuMaster.CRMRpt_PendingTaskReports:
                    return new ABMenuOjectInfo(Menu, "Pending Task Reports", "");
                // CRMRpt_TelecallerWiseReports gives "TelecallerWise Reports", keeping the
                // upper-case W joined to "Telecaller".
                case AbMenuMaster.CRMRpt_TelecallerWiseReports:
                    return new ABMenuOjectInfo(Menu, "TelecallerWise Reports", "");
                case AbMenuMaster.CRMRpt_TelecallerLeadStatusReports:
                    return new ABMenuOjectInfo(Menu, "Telecaller Lead Status Reports", "");
                case AbMenuMaster.CRMRpt_PartnerLeadStatusReports:
                    return new ABMenuOjectInfo(Menu, "Partner Lead Status Reports", "");
                case AbMenuMaster.CRMRpt_ManagerWiseMonthlyReport:
                    return new ABMenuOjectInfo(Menu, "Managerwise Monthly Report", "");
                case AbMenuMaster.CRMRpt_ManagerWiseActivityReport:
                    return new ABMenuOjectInfo(Menu, "Managerwise Activity Report", "");
                // CRMRpt_UserRegisteredButNotLogined gives the caption "User Registered But Not
                // Logined", the member suffix split into words.
                case AbMenuMaster.CRMRpt_UserRegisteredButNotLogined:
                    return new ABMenuOjectInfo(Menu, "User Registered But Not Logined", "");
                // The caption "Subscription Expiring In Next 10 Days" contains the number only as
                // text. No date is computed in this method.
                case AbMenuMaster.CRMRpt_SubscriptionExpiringInNext10Days:
                    return new ABMenuOjectInfo(Menu, "Subscription Expiring In Next 10 Days", "");
                // Here "Customer" is a plain word, not the {Customer} brace token used in other
                // captions. The returned string has no braces.
                case AbMenuMaster.CRMRpt_PaidCustomerList:
                    return new ABMenuOjectInfo(Menu, "Paid Customer List", "");
                case AbMenuMaster.CRMRpt_PartnerCouponRegister:
                    return new ABMenuOjectInfo(Menu, "Partner Coupon Register", "");
                // CRMRpt_ReleaseNote, CRMRpt_SupportReport and CRMRpt_SupportSummary give "Release
                // Note", "Support Report" and "Support Summary".
                case AbMenuMaster.CRMRpt_ReleaseNote:
                    return new ABMenuOjectInfo(Menu, "Release Note", "");
                case AbMenuMaster.CRMRpt_SupportReport:
                    return new ABMenuOjectInfo(Menu, "Support Report", "");
                case AbMenuMaster.CRMRpt_SupportSummary:
                    return new ABMenuOjectInfo(Menu, "Support Summary", "");
                case AbMenuMaster.CRMRpt_FeedbackRegister:
                    return new ABMenuOjectInfo(Menu, "Feedback Register", "");
                // CRMRpt_GetAccountDetail gives "Get Account Detail". CRMAct_GetAccountDetail,
                // further down, gives exactly the same string.
                case AbMenuMaster.CRMRpt_GetAccountDetail:
                    return new ABMenuOjectInfo(Menu, "Get Account Detail", "");
                case AbMenuMaster.CRMRpt_RenewalInPeriod:
                    return new ABMenuOjectInfo(Menu, "Renewal In Period", "");
                case AbMenuMaster.CRMRpt_CordinatorPerformance:
                    return new ABMenuOjectInfo(Menu, "Cordinator Performance", "");
                // The three CRMRpt_Log_ arms drop "Log" from their captions. Example:
                // CRMRpt_Log_ACManagerChanged gives "AC Manager Changed".
                case AbMenuMaster.CRMRpt_Log_SubscriptionIncrease:
                    return new ABMenuOjectInfo(Menu, "Subscription Increase", "");
                case AbMenuMaster.CRMRpt_Log_SubscriptionTransfer:
                    return new ABMenuOjectInfo(Menu, "Subscription Transfer", "");
                case AbMenuMaster.CRMRpt_Log_ACManagerChanged:
                    return new ABMenuOjectInfo(Menu, "AC Manager Changed", "");
                case AbMenuMaster.CRMRpt_PostSalesFeedback:
                    return new ABMenuOjectInfo(Menu, "Post Sales Feedback", "");
                case AbMenuMaster.CRMRpt_FeedbackMovement:
                    return new ABMenuOjectInfo(Menu, "Feedback Movement", "");
                // The CRMAct_ arms drop the CRMAct prefix. Example: CRMAct_UpdateEnterpriseInfo
                // gives "Update Enterprise Info".
                case AbMenuMaster.CRMAct_UpdateEnterpriseInfo:
                    return new ABMenuOjectInfo(Menu, "Update Enterprise Info", "");
                case AbMenuMaster.CRMAct_UpdateContactDetail:
                    return new ABMenuOjectInfo(Menu, "Update Contact Detail", "");
                case AbMenuMaster.CRMAct_AddAccountCommunicationDet:
                    return new ABMenuOjectInfo(Menu, "Add Account Communication Det", "");
                case AbMenuMaster.CRMAct_AddRemarkToAccount:
                    return new ABMenuOjectInfo(Menu, "Add Remark To Account", "");
                case AbMenuMaster.CRMAct_CreateTask:
                    return new ABMenuOjectInfo(Menu, "Create Task", "");
                case AbMenuMaster.CRMAct_SupportAction:
                    return new ABMenuOjectInfo(Menu, "Support Action", "");
                case AbMenuMaster.CRMAct_IssueAction:
                    return new ABMenuOjectInfo(Menu, "Issue Action", "");
                // CRMAct_TaskAction gives "Task Action", the same string as Et_ABCRM_TaskAction.
                case AbMenuMaster.CRMAct_TaskAction:
                    return new ABMenuOjectInfo(Menu, "Task Action", "");
                case AbMenuMaster.CRMAct_TeleCallingAction:
                    return new ABMenuOjectInfo(Menu, "TeleCalling Action", "");
                case AbMenuMaster.CRMAct_SubscriptionAction:
                    return new ABMenuOjectInfo(Menu, "Subscription Action", "");
                case AbMenuMaster.CRMAct_CreateAccount:
                    return new ABMenuOjectInfo(Menu, "Create Account", "");
                case AbMenuMaster.CRMAct_CreateSupport:
                    return new ABMenuOjectInfo(Menu, "Create Support", "");
                case AbMenuMaster.CRMAct_CreateIssue:
                    return new ABMenuOjectInfo(Menu, "Create Issue", "");
                case AbMenuMaster.CRMAct_UpdateFeedBack:
                    return new ABMenuOjectInfo(Menu, "Update FeedBack", "");
                // This is the second member that yields "Get Account Detail"; the first is
                // CRMRpt_GetAccountDetail above.
                case AbMenuMaster.CRMAct_GetAccountDetail:
                    return new ABMenuOjectInfo(Menu, "Get Account Detail", "");
                case AbMenuMaster.CRMAct_GetFeedBackDetail:
                    return new ABMenuOjectInfo(Menu, "Get FeedBack Detail", "");
                case AbMenuMaster.CRMAct_GetSupportDetail:
                    return new ABMenuOjectInfo(Menu, "Get Support Detail", "");
                // CRMAct_GetTeleCallingDetail gives "TeleCalling Detail", dropping "Get". Its
                // neighbours keep "Get".
                case AbMenuMaster.CRMAct_GetTeleCallingDetail:
                    return new ABMenuOjectInfo(Menu, "TeleCalling Detail", "");
                // CRM_ChangeTrainingManager and CRM_AllocateSupportTicket give captions that
                // repeat their suffixes split into words.
                case AbMenuMaster.CRM_ChangeTrainingManager:
                    return new ABMenuOjectInfo(Menu, "Change Training Manager", "");
                case AbMenuMaster.CRM_AllocateSupportTicket:
                    return new ABMenuOjectInfo(Menu, "Allocate Support Ticket", "");
                // CRM_CreateSupportTicketFromPhone gives "Create Support Ticket From Phone".
                // CRM_SupportTicketChangeManager, next, gives "Support Ticket Change Manager".
                case AbMenuMaster.CRM_CreateSupportTicketFromPhone:
                    return new ABMenuOjectInfo(Menu, "Create Support Ticket From Phone", "");
                case AbMenuMaster.CRM_SupportTicketChangeManager:
                    return new ABMenuOjectInfo(Menu, "Support Ticket Change Manager", "");
                case AbMenuMaster.CRMRpt_EnterpriseSalesFeedbackDetail:
                    return new ABMenuOjectInfo(Menu, "Enterprise Sales Feedback Detail", "");
                // CRMRpt_GetLandingPageVisitRegister keeps "Get" in its caption, "Get Landing Page
                // Visit Register".
                case AbMenuMaster.CRMRpt_GetLandingPageVisitRegister:
                    return new ABMenuOjectInfo(Menu, "Get Landing Page Visit Register", "");
                case AbMenuMaster.CRMRpt_TrainingRegister:
                    return new ABMenuOjectInfo(Menu, "Training Register", "");
                case AbMenuMaster.CRMRpt_TrainingSummary:
                    return new ABMenuOjectInfo(Menu, "Training Summary", "");
                // CRM_SalesPartnerEnquiry and CRM_ManageSalesPartnerEnquiry give "Sales Partner
                // Enquiry" and "Manage Sales Partner Enquiry".
                case AbMenuMaster.CRM_SalesPartnerEnquiry:
                    return new ABMenuOjectInfo(Menu, "Sales Partner Enquiry", "");
                case AbMenuMaster.CRM_ManageSalesPartnerEnquiry:
                    return new ABMenuOjectInfo(Menu, "Manage Sales Partner Enquiry", "");
                // The member has an upper-case B in OnBoarding, but the caption writes
                // "Onboarding".
                case AbMenuMaster.CRM_SalesPartnerOnBoarding:
                    return new ABMenuOjectInfo(Menu, "Sales Partner Onboarding", "");

                case AbMenuMaster.CRM_PartnerPayment:
                    return new ABMenuOjectInfo(Menu, "Partner Payment", "");
                // CRM_ManagePartnerSupportTicket gives "Manage Partner Tech Query", and
                // CRM_CreatePartnerSupportTicket gives "Create Partner Tech Query". Both replace
                // "Support Ticket" with "Tech Query".
                case AbMenuMaster.CRM_ManagePartnerSupportTicket:
                    return new ABMenuOjectInfo(Menu, "Manage Partner Tech Query", "");
                case AbMenuMaster.CRM_CreatePartnerSupportTicket:
                    return new ABMenuOjectInfo(Menu, "Create Partner Tech Query", "");
                case AbMenuMaster.CRM_UpdatePartnerCommunication:
                    return new ABMenuOjectInfo(Menu, "Update Partner Communication", "");
                case AbMenuMaster.CRM_AllocateSalesPartnerToManager:
                    return new ABMenuOjectInfo(Menu, "Allocate Sales Partner To Manager", "");
                case AbMenuMaster.CRM_AlignTeamWithPartner:
                    return new ABMenuOjectInfo(Menu, "Align Team With Partner", "");
                // CRM_SalesPartnerApproval gives "Sales Partner Approval", and
                // CRMRpt_PartnerTrial, next, gives "Partner Trial".
                case AbMenuMaster.CRM_SalesPartnerApproval:
                    return new ABMenuOjectInfo(Menu, "Sales Partner Approval", "");
                case AbMenuMaster.CRMRpt_PartnerTrial:
                    return new ABMenuOjectInfo(Menu, "Partner Trial", "");
                case AbMenuMaster.CRM_PartnerItemMaster:
                    return new ABMenuOjectInfo(Menu, "Partner Item Master", "");
                // CRM_PartnerVendorMaster gives "Partner Vendor Master" with the plain word
                // "Vendor". No {Supplier} token is used here, unlike in Mst_Vendor's caption.
                case AbMenuMaster.CRM_PartnerVendorMaster:
                    return new ABMenuOjectInfo(Menu, "Partner Vendor Master", "");
                case AbMenuMaster.CRM_PartnerRequestInventory:
                    return new ABMenuOjectInfo(Menu, "Partner Request Inventory", "");
                case AbMenuMaster.CRM_PartnerIssueInventory:
                    return new ABMenuOjectInfo(Menu, "Partner Issue Inventory", "");
                case AbMenuMaster.CRM_PartnerInventoryProcurement:
                    return new ABMenuOjectInfo(Menu, "Partner Inventory Procurement", "");
                // The CRM expense arms give "Expense Head Master", "Expense Claim" and "Expense
                // Claim Approval".
                case AbMenuMaster.CRM_ExpenseHeadMaster:
                    return new ABMenuOjectInfo(Menu, "Expense Head Master", "");
                // CRM_ExpenseClaim gives "Expense Claim", the same string as Et_ExpenseClaim.
                case AbMenuMaster.CRM_ExpenseClaim:
                    return new ABMenuOjectInfo(Menu, "Expense Claim", "");
                case AbMenuMaster.CRM_ExpenseClaimApproval:
                    return new ABMenuOjectInfo(Menu, "Expense Claim Approval", "");

                // Members starting with abCRM_ use a lower-case prefix. C# identifiers are
                // case-sensitive, so these are distinct from any CRM_ member. abCRM_ManageActivity
                // gives "Activity Management".
                case AbMenuMaster.abCRM_ManageActivity:
                    return new ABMenuOjectInfo(Menu, "Activity Management", "");
                case AbMenuMaster.abCRM_ManageContact:
                    return new ABMenuOjectInfo(Menu, "Contact Management", "");
                // abCRM_CustomerCare gives "Customer Care" with the plain word, not the {Customer}
                // token.
                case AbMenuMaster.abCRM_CustomerCare:
                    return new ABMenuOjectInfo(Menu, "Customer Care", "");
                // abCRM_DashBoard gives "CRM - Dashboard", which differs from CRMDashboard's "CRM
                // Dashboard" only by " - ".
                case AbMenuMaster.abCRM_DashBoard:
                    return new ABMenuOjectInfo(Menu, "CRM - Dashboard", "");
                // The dashboard arms from here mostly append " Dashboard" to a name. Some of those
                // names belong to outside services and appear only as caption text.
                case AbMenuMaster.eShopDashboard:
                    return new ABMenuOjectInfo(Menu, "eShop Dashboard", "");
                case AbMenuMaster.VinculumDashboard:
                    return new ABMenuOjectInfo(Menu, "Vinculum Dashboard", "");
                case AbMenuMaster.ProjectTrackingDashboard:
                    return new ABMenuOjectInfo(Menu, "Project Tracking Dashboard", "");
                case AbMenuMaster.WooCommerceDashboard:
                    return new ABMenuOjectInfo(Menu, "WooCommerce Dashboard", "");
                case AbMenuMaster.PayTMDashboard:
                    return new ABMenuOjectInfo(Menu, "PayTM Dashboard", "");
                case AbMenuMaster.RazorPayDashboard:
                    return new ABMenuOjectInfo(Menu, "Razorpay Dashboard", "");
                // MainDashboard gives "Main Dashboard". The next few dashboards use brace tokens
                // or their own wording.
                case AbMenuMaster.MainDashboard:
                    return new ABMenuOjectInfo(Menu, "Main Dashboard", "");
                // CustomerDashboard gives "{Customer} Dashboard". VendorDashboard, further down,
                // gives "{Supplier} Dashboard".
                case AbMenuMaster.CustomerDashboard:
                    return new ABMenuOjectInfo(Menu, "{Customer} Dashboard", "");
                case AbMenuMaster.ESSDashboard:
                    return new ABMenuOjectInfo(Menu, "ESS Dashboard", "");
                case AbMenuMaster.MarketPlaceDashboard:
                    return new ABMenuOjectInfo(Menu, "Market Place Dashboard", "");
                // The member says Vendor, but the caption uses the {Supplier} token, giving
                // "{Supplier} Dashboard".
                case AbMenuMaster.VendorDashboard:
                    return new ABMenuOjectInfo(Menu, "{Supplier} Dashboard", "");
                case AbMenuMaster.FinanceDashboard:
                    return new ABMenuOjectInfo(Menu, "Finance Dashboard", "");
                // GSTRDashboard gives "Statutory - GSTR". The caption does not contain
                // "Dashboard".
                case AbMenuMaster.GSTRDashboard:
                    return new ABMenuOjectInfo(Menu, "Statutory - GSTR", "");
                case AbMenuMaster.ConnectToGSPDashboard:
                    return new ABMenuOjectInfo(Menu, "Connect To GSP Dashboard", "");
                case AbMenuMaster.CVSSDashboard:
                    return new ABMenuOjectInfo(Menu, "CVSS Dashboard", "");
                // DashboardDynamic gives "Dynamic Dashboard", reversing the word order of the
                // member name.
                case AbMenuMaster.DashboardDynamic:
                    return new ABMenuOjectInfo(Menu, "Dynamic Dashboard", "");
                // Licenseorder and inputcomponent are lower-case member names given title-cased
                // captions, "License Order" and "Input Component". Without these arms, the default
                // would return "Licenseorder" and "inputcomponent" exactly as spelled.
                case AbMenuMaster.Licenseorder:
                    return new ABMenuOjectInfo(Menu, "License Order", "");
                case AbMenuMaster.inputcomponent:
                    return new ABMenuOjectInfo(Menu, "Input Component", "");
                // LocationMap gives "Location Map".
                case AbMenuMaster.LocationMap:
                    return new ABMenuOjectInfo(Menu, "Location Map", "");

                // QuickBanking gives "Quick Banking" and is the last explicitly mapped member. Any
                // member with no case of its own falls to the default arm.
                case AbMenuMaster.QuickBanking:
                    return new ABMenuOjectInfo(Menu, "Quick Banking", "");
                // The default arm covers every value no case matches, including values cast from
                // integers that no member defines, so the method does not throw for an unknown
                // value. A new enum member added without its own case still returns an object,
                // just with its raw name as the caption.
                default:
                    // Enum.ToString() gives the identifier for a defined member, underscores and
                    // prefix included, with no word splitting. A defined member with no case, say
                    // a hypothetical Rpt_Foo_Bar, would show "Rpt_Foo_Bar". For an undefined value
                    // in a non-[Flags] enum it gives the decimal number, so (AbMenuMaster)123456,
                    // if undefined, yields "123456".
                    return new ABMenuOjectInfo(Menu, Menu.ToString(), "");
            }
        }
    }
}
