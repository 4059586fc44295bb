/*
 * Shared data contracts used across modules: account manager and remark updates, app version and
 * crash reports, shortcut keys, landing page visits, outgoing email, company copy requests, ad hoc
 * bill adjustments, weighment readings and bank reconciliation entries. Most are plain field bags.
 * ABCopyCompanyInfo.Validate applies the only rules, and ABAdhocAdjustment's constructor readies
 * its two bill lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace FenviBex

{
    [DataContract]
    public class ABAccountsUpdateManager
    {
        [DataMember]
        public int account_id;

        [DataMember]
        public string manager_id;

    }

    /// <summary>
    /// Do not add data member 
    /// </summary>
    [DataContract]
    public class ABAccountsRemark
    {

        /// <summary>
        /// Each remark points to an accounts record through accounts_id and keeps the user and a
        /// dated string alongside the text.
        /// </summary>
        [DataMember]
        public string id;
        [DataMember]
        public int accounts_id;
        [DataMember]
        public string user_id;
        [DataMember]
        public string dated;
        [DataMember]
        public string remark;
    }

    /// <summary>
    /// Name of this class should not be change as same this class is calling in api
    /// </summary>
    [DataContract]
    public class ABVersion
    {
        [DataMember]
        public string version_no;

        [DataMember]
        public string file_name;


        [DataMember]
        public string release_note;


        [DataMember]
        public string app_id; //It will be asigned in server side

    }


    /// <summary>
    /// All properties are set without any encryption. No need to change it
    /// </summary>
    [DataContract]
    public class ABUICrashInfo
    {
        /// <summary>
        /// Every crash detail, date_time included, is a plain string.
        /// </summary>
        [DataMember]
        public string model;
        [DataMember]
        public string exception;
        [DataMember]
        public string ui_name;
        [DataMember]
        public string function_name;
        [DataMember]
        public string date_time;
        [DataMember]
        public string value_on_watch;
    }

    /// <summary>
    /// Stores one shortcut as a single modifier plus one key value against object_id.
    /// </summary>
    [DataContract]
    public class ABShortcutKeyInfo
    {
        [DataMember]
        public int object_id; //company id or _branch.id as it is sysetm db call
        [DataMember]
        public ABModifier modifier;
        [DataMember]
        public ABShortkeys keys;
    }

    [DataContract]
    public class ABLandingPageVisitInfo
    {
        [DataMember]
        public string page;
        [DataMember]
        public string longitude;
        [DataMember]
        public string latitude;
        [DataMember]
        public string area;
        [DataMember]
        public string utm_source;
        [DataMember]
        public string utm_medium;
        [DataMember]
        public string utm_campaign;
        [DataMember]
        public string utm_creative;

    }


    [DataContract]
    public class ABEmailInfo
    {
        [DataMember]
        public string from_display_name;
        [DataMember]
        public string email_address_to;
        [DataMember]
        public string subject;
        [DataMember]
        public string message;
        [DataMember]
        public string html_body;
        /// <summary>
        /// No constructor creates attachment_list, so it is null unless set; check it before
        /// iterating.
        /// </summary>
        [DataMember]
        public List<AttachmentInfo> attachment_list;

    }

    /// <summary>
    /// Request to copy a company: login details plus a copy mode that decides which dates Validate
    /// requires.
    /// </summary>
    [DataContract]
    public class ABCopyCompanyInfo
    {
        [DataMember]
        public string company_code;
        [DataMember]
        public string user_name;

        [DataMember]
        public string password;

        [DataMember]
        public AbCopyCompanyMode copy_mode;


        [DataMember]
        public string from_date;

        [DataMember]
        public string to_date;

        /// <summary>
        /// Checks the fields in order and returns the first failure as an Error ABServiceRetObject
        /// with its message, or Ok with an empty message when every check passes.
        /// </summary>
        public ABServiceRetObject Validate()
        {
            // Null, empty and whitespace-only values all count as blank.
            if (string.IsNullOrWhiteSpace(company_code))
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Company Code cannot be left blank");
            }


            if (string.IsNullOrWhiteSpace(user_name))
            {
                return new ABServiceRetObject(APIReturnCode.Error, "User Name cannot be left blank");
            }

            if (string.IsNullOrWhiteSpace(password))
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Password cannot be left blank");
            }

            // Only this mode needs both dates; a date that converts to ABConvert.DBMinimumDate is
            // treated as blank.
            if (copy_mode == AbCopyCompanyMode.SetupMasterAndTransaction)
            {
                if (ABConvert.ToDateTimeFromString(from_date, "") == ABConvert.DBMinimumDate)
                {
                    return new ABServiceRetObject(APIReturnCode.Error, "From Date cannot be left blank");
                }


                if (ABConvert.ToDateTimeFromString(to_date, "") == ABConvert.DBMinimumDate)
                {
                    return new ABServiceRetObject(APIReturnCode.Error, "To Date cannot be left blank");
                }

                // The comparison is strict: equal dates pass, and a from_date one day after
                // to_date fails.
                if (ABConvert.ToDateTimeFromString(from_date, "") > ABConvert.ToDateTimeFromString(to_date, ""))
                {
                    return new ABServiceRetObject(APIReturnCode.Error, "To Date cannot be less than from date");
                }
            }

            // This mode reads only to_date, shown to the user as the As On date, and ignores
            // from_date; any other mode skips every date check.
            if (copy_mode == AbCopyCompanyMode.SetupMasterAndOpening)
            {
                if (ABConvert.ToDateTimeFromString(to_date, "") == ABConvert.DBMinimumDate)
                {
                    return new ABServiceRetObject(APIReturnCode.Error, "As On cannot be left blank");
                }
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }





    }

    [DataContract]
    public class ABAdhocAdjustmentSelectedBill
    {

        /// <summary>
        /// Customer id or vendor id depends on customer vendor flag
        /// </summary>
        [DataMember]
        public string party_id;

        [DataMember]
        public AbUnadjustBillPayment bill_payment;

        /// <summary>
        /// selected_ids is not created here, so it is null unless the sender or a caller fills it.
        /// </summary>
        [DataMember]
        public List<string> selected_ids;
    }

    [DataContract]
    public class ABAdhocAdjustment
    {

        [DataMember]
        public int customer_vendor;

        [DataMember]
        public string party_id;

        [DataMember]
        public string currency_code;
        [DataMember]
        public List<AbIPartyPaymentDetail> debit_bills;
        [DataMember]
        public List<AbIPartyPaymentDetail> credit_bills;


        /// <summary>
        /// Optional; a missing value stays 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double fluctuation;

        /// <summary>
        /// Both bill lists start empty, so debit and credit lines can be added straight after
        /// construction.
        /// </summary>
        public ABAdhocAdjustment()
        {
            debit_bills = new List<AbIPartyPaymentDetail>();
            credit_bills = new List<AbIPartyPaymentDetail>();
        }




    }
    [DataContract]
    public class ABItemWeighmentInfo
    {
        [DataMember]
        public string item_id;

        [DataMember]
        public string code;

        [DataMember]
        public double weight;
    }
    /// <summary>
    /// One reconciliation entry: ledger and voucher ids, the contra account and party, a direction,
    /// cheque number, amount and a clearing date held as text.
    /// </summary>
    [DataContract]
    public class ABBankReconciliation
    {
        [DataMember]
        public string gl_id;

        [DataMember]
        public string vid;

        [DataMember]
        public string contra_glid;

        [DataMember]
        public string contra_party_id;

        /// <summary>
        /// 1 for debit, -1 for credit 
        /// </summary>
        [DataMember]
        public int debit_credit;

        [DataMember]
        public string cheque_no;

        [DataMember]
        public double amount;

        [DataMember]
        public string clearing_date;
    }

    [DataContract]
    public class ABBankReconciliationByStatement
    {
        /// <summary>
        /// This will be gl_id or vid
        /// </summary>
        [DataMember]
        public string trans_id;

        /// <summary>
        /// The statement-side key that is paired with trans_id.
        /// </summary>
        [DataMember]
        public string bank_statement_id;

    }
}
