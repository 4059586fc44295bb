/*
 * Defines the data-contract classes that carry company setup and several request payloads between
 * the service and its callers. Many classes share one pattern. The constructor creates nested
 * objects. SetDefaultValuesAndCleanData re-creates any of them left null, for example by a
 * serializer that skips constructors, as DataContractSerializer does. IsValid returns an
 * ABServiceRetObject carrying Ok or the first failed rule, and CompareWith builds a text change
 * log. AbICompanyGeneralSetup keeps three ageing lists of at least six day values, converts them
 * to and from pipe-joined strings, and swaps all-zero lists for defaults. It also checks that its
 * non-zero slots rise, which needs the cleanup to have run first so every list has six entries.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    #region Misc

    /// <summary>
    /// Filter for listing documents: a master type, master and branch ids, a date range and a
    /// document status. The class neither parses nor checks the from_date and to_date strings, and
    /// it sets no defaults.
    /// </summary>
    [DataContract]
    public class ListDocumentInput
    {
        [DataMember]
        public AbMenuMaster master_type; //Sales Invoice
        [DataMember]
        public string master_id; //Customer/Vendor/GL
        [DataMember]
        public string branch_id; //Warehouse
        [DataMember]
        public string from_date;
        [DataMember]
        public string to_date;
        [DataMember]
        public AbDocumentStatus document_status;
    }

    /// <summary>
    /// Groups the company's setup sections into one object. The salary section is a list, while
    /// every other section is a single object. lstMenuObjectInfo holds the menu entries whose
    /// captions ReplaceCaption rewrites from these sections.
    /// </summary>
    [DataContract]
    public class ABICompanySetup
    {
        [DataMember]
        public AbICompanyBasicInformation Basic;
        [DataMember]
        public AbICompanyGeneralSetup GeneralSetup;
        [DataMember]
        public AbISalesSetup SalesSetup;
        [DataMember]
        public AbIPurchaseSetup PurchaseSetup;
        [DataMember]
        public AbIInventorySetup InventorySetup;
        [DataMember]
        public AbIFinanceSetup FinanceSetup;
        [DataMember]
        public AbIHRPayrollOthers HRPayrollOthers;
        [DataMember]
        public AbIHRPayrollOvertime HRPayrollOvertime;
        [DataMember]
        public List<AbIHRPayrollSalary> HRPayrollSalary;
        [DataMember]
        public AbIHRPayrollStatutory HRPayrollStatutory;
        [DataMember]
        public AbIMarketPlaceInformation MarketPlaceInformation;

        [DataMember]
        public DateTime last_used_time;

        [DataMember]
        public List<ABMenuOjectInfo> lstMenuObjectInfo;

        /// <summary>
        /// Rewrites full_name and short_name of every menu entry in place, passing each caption
        /// through ABConvertBusiness.ReplaceCaption with the custom reports and the sales,
        /// purchase, finance and general sections. lstMenuObjectInfo must be set before the call,
        /// because foreach over a null list throws. A second call runs the replacement again on
        /// captions that were already rewritten.
        /// </summary>
        public void ReplaceCaption(List<ABCustomReportInfo> lstCustomReports)
        {
            foreach (ABMenuOjectInfo menu_object_info in lstMenuObjectInfo)
            {
                menu_object_info.full_name = ABConvertBusiness.ReplaceCaption(menu_object_info.full_name, lstCustomReports, this.SalesSetup, this.PurchaseSetup, FinanceSetup, GeneralSetup);
                menu_object_info.short_name = ABConvertBusiness.ReplaceCaption(menu_object_info.short_name, lstCustomReports, this.SalesSetup, this.PurchaseSetup, FinanceSetup, GeneralSetup);
            }

        }

    }

    /// <summary>
    /// The constructor fills user, employee and salesman with empty AbIIDValue objects, so callers
    /// can set their members directly. phone starts as null.
    /// </summary>
    [DataContract]
    public class AbIUserEmpSalesmanInfo
    {
        [DataMember]
        public AbIIDValue user;
        [DataMember]
        public string phone;
        [DataMember]
        public AbIIDValue employee;
        [DataMember]
        public AbIIDValue salesman;

        public AbIUserEmpSalesmanInfo()
        {
            this.user = new AbIIDValue();
            this.employee = new AbIIDValue();
            this.salesman = new AbIIDValue();
        }
    }

    /// <summary>
    /// Pairs a child company with the customer that represents it. No rule is enforced on either
    /// value.
    /// </summary>
    [DataContract]
    public class AbIGeneralChildCompany
    {
        [DataMember]
        public AbIIDValue child_company;
        [DataMember]
        public AbIIDValue customer;

        public AbIGeneralChildCompany()
        {
            this.child_company = new AbIIDValue();
            this.customer = new AbIIDValue();
        }
        /// <summary>
        /// Re-creates either member when it is null, giving the same state the constructor gives,
        /// so later code can read child_company and customer without null checks.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (child_company == null)
            {
                child_company = new AbIIDValue();
            }
            if (customer == null)
            {
                customer = new AbIIDValue();
            }
        }
        /// <summary>
        /// Always returns Ok. Nothing in this class is checked.
        /// </summary>
        public ABServiceRetObject IsValid()
        {
            return new ABServiceRetObject(APIReturnCode.Ok);
        }
    }

    /// <summary>
    /// Links another company, identified by other_company_code, to a customer and a vendor. The
    /// cleanup and validation follow the same pattern as AbIGeneralChildCompany.
    /// </summary>
    [DataContract]
    public class AbIIntegrationWithOtherCompany
    {
        [DataMember]
        public string other_company_code;
        [DataMember]
        public AbIIDValue customer;
        [DataMember]
        public AbIIDValue vendor;

        public AbIIntegrationWithOtherCompany()
        {
            this.customer = new AbIIDValue();
            this.vendor = new AbIIDValue();
        }
        /// <summary>
        /// Re-creates vendor and customer when null. other_company_code is left untouched, even
        /// when blank.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (vendor == null)
            {
                vendor = new AbIIDValue();
            }
            if (customer == null)
            {
                customer = new AbIIDValue();
            }
        }
        public ABServiceRetObject IsValid()
        {
            return new ABServiceRetObject(APIReturnCode.Ok);
        }
    }

    /// <summary>
    /// Outgoing mail settings held inside the general setup. port and timeout default to 0, and the
    /// class itself sets no range for them.
    /// </summary>
    [DataContract]
    public class AbIGeneralSetupEmailConfig
    {
        [DataMember]
        public string email_from;
        [DataMember]
        public string display_name;
        [DataMember]
        public string password;
        [DataMember]
        public string smtp;
        [DataMember]
        public int port;
        [DataMember]
        public bool ssl_required;
        [DataMember]
        public int timeout;

        /// <summary>
        /// Returns the concatenated difference text for each field, with this instance as the new
        /// state and compare_with as the old one. A null compare_with is replaced by a blank
        /// instance, so every field set here reports a change. The password goes through
        /// GetDiffenceWithoutValues instead of GetDiffence, the variant this file uses for every
        /// secret field.
        /// </summary>
        public string CompareWith(AbIGeneralSetupEmailConfig compare_with)
        {
            string res_diff = "";
            if (compare_with == null)
            {
                compare_with = new AbIGeneralSetupEmailConfig();
            }
            res_diff += FenviBexFunction.GetDiffence(email_from, compare_with.email_from, "Email From");
            res_diff += FenviBexFunction.GetDiffence(display_name, compare_with.display_name, "Display Name");
            res_diff += FenviBexFunction.GetDiffenceWithoutValues(password, compare_with.password, "Password");
            res_diff += FenviBexFunction.GetDiffence(smtp, compare_with.smtp, "SMTP");
            res_diff += FenviBexFunction.GetDiffence(port, compare_with.port, "Port");
            res_diff += FenviBexFunction.GetDiffence(ssl_required, compare_with.ssl_required, "SSL Required");
            res_diff += FenviBexFunction.GetDiffence(timeout, compare_with.timeout, "Timeout");
            return res_diff;
        }
    }

    [DataContract]
    public class AbIGSPCredential
    {
        [DataMember]
        public string username;
        [DataMember]
        public string password;
        [DataMember]
        public string client_id;
        [DataMember]
        public string client_secret_key;
        [DataMember]
        public string grant_type;

        /// <summary>
        /// Builds the change text field by field, in the same way as the email config comparison.
        /// Both password and client_secret_key use GetDiffenceWithoutValues, and a null
        /// compare_with counts as a blank credential.
        /// </summary>
        public string CompareWith(AbIGSPCredential compare_with)
        {
            string res_diff = "";
            if (compare_with == null)
            {
                compare_with = new AbIGSPCredential();
            }
            res_diff += FenviBexFunction.GetDiffence(username, compare_with.username, "User Name");
            res_diff += FenviBexFunction.GetDiffenceWithoutValues(password, compare_with.password, "Password");
            res_diff += FenviBexFunction.GetDiffence(client_id, compare_with.client_id, "Client ID");
            res_diff += FenviBexFunction.GetDiffenceWithoutValues(client_secret_key, compare_with.client_secret_key, "Client Secret Key");
            res_diff += FenviBexFunction.GetDiffence(grant_type, compare_with.grant_type, "Grant Type");
            return res_diff;
        }
    }

    /// <summary>
    /// Campaign definition exposed through IABAPIClasses. The constructor creates code_config and
    /// an empty parameter list, and SetDefaultValuesAndCleanData restores them and assigns an id
    /// before IsValid reads code_config.
    /// </summary>
    [DataContract]
    public class AbIWABA_CampaignInfo : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public ABMasterCodeConfig code_config;

        [DataMember]
        public string campaign_id;
        [DataMember]
        public bool inactive;
        [DataMember]
        public List<AbWABA_Campaign_Param> parameters;
        public AbIWABA_CampaignInfo()
        {
            code_config = new ABMasterCodeConfig();
            this.parameters = new List<AbWABA_Campaign_Param>();
        }

        #region Interface implementation
        /// <summary>
        /// Returns a new approval info with only vtype set to the passed master type. No value from
        /// the campaign is copied into it.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo retVoucherInfo = new AbIVoucherApprovalInfo();
            retVoucherInfo.vtype = master_type;
            return retVoucherInfo;
        }

        /// <summary>
        /// When ABConvert.ToGuid gives Guid.Empty for the current id, a fresh Guid string is
        /// assigned, so an unsaved campaign gets its id here. An id that already converts is kept,
        /// so calling this again does not change it.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.parameters == null)
            {
                this.parameters = new List<AbWABA_Campaign_Param>();
            }
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure is returned. Blank checks come before
        /// length checks, so Length is never read on a null name or campaign_id. Length counts
        /// every character, including surrounding spaces, so a 201-character name fails. The code
        /// is optional, but when it is not blank it must be exactly 4 characters long: 3 or 5
        /// fails. code_config must be non-null, which SetDefaultValuesAndCleanData ensures.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retObj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            if (string.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            if (string.IsNullOrWhiteSpace(this.campaign_id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Campaign ID cannot be left blank");
            }

            if (this.name.Length > 200)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 200 character");
            }

            if (this.campaign_id.Length > 200)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Campaign ID length cannot be greater than 200 character");
            }

            if (!string.IsNullOrWhiteSpace(this.code_config.code))
            {
                if (this.code_config.code.Length != 4)
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length should be 4 character");
                }
            }
            return new ABServiceRetObject(APIReturnCode.Ok);
        }
        #endregion
    }

    /// <summary>
    /// AbICompanyGeneralSetup.CompareWith reads all three fields directly, so waba_info must be
    /// non-null on both setups being compared.
    /// </summary>
    [DataContract]
    //Old Structure, Keep it for Backward Compatability for old api calls
    public class AbIWABASetup
    {
        [DataMember]
        public string url; 
        [DataMember]
        public string api_key;
        [DataMember]
        public string user_name;
    }

    /// <summary>
    /// General company settings. Its constructor and SetDefaultValuesAndCleanData keep the nested
    /// objects non-null and give each ageing list at least six entries, which CompareWith and
    /// IsValid rely on.
    /// </summary>
    [DataContract]
    public class AbICompanyGeneralSetup
    {
        [DataMember]
        public bool is_multi_currency;
        [DataMember]
        public string base_currency_code;
        [DataMember(IsRequired = false)]
        public string base_currency_symbol;
        [DataMember(IsRequired = false)]
        public ABDigitalSignature digital_signature_required;
        [DataMember(IsRequired = false)]
        public ABCessApplicable cess_applicable;
        [DataMember]
        public string parent_company_id;
        [DataMember(IsRequired = false)]
        public bool is_parent_company;
        [DataMember]
        public List<AbCurrencyInfo> currency_format_info_list;
        [DataMember]
        public List<AbItemUnitFormatInfo> item_unit_format_info_list;
        [DataMember]
        public bool is_multi_location;
        [DataMember(IsRequired = false)]
        public bool print_location_address;
        [DataMember(IsRequired = false)]
        public bool coa_from_parent_company;
        [DataMember(IsRequired = false)]
        public bool print_location_name;
        [DataMember(IsRequired = false)]
        public bool excel_import_stop_at_error;
        [DataMember]
        public ABTaxInSalesPurchase tax_applicable_in_sales_purchase;
        [DataMember(IsRequired = false)]
        public bool manage_document_history;
        [DataMember(IsRequired = false)]
        public bool remove_currency_symbol_in_report;
        [DataMember(IsRequired = false)]
        public bool show_sample_company;
        [DataMember]
        public string location_label;
        [DataMember(IsRequired = false)]
        public string attachment_path;
        [DataMember]
        public string book_start_date;
        [DataMember]
        public AbIPeriod financial_period;
        [DataMember]
        public ABAccountingMethod accounting_method;
        [DataMember(IsRequired = false)]
        public ABDashboardFigure dashboard_figures_in;
        [DataMember(IsRequired = false)]
        public ABBusinessType business_type;
        [DataMember(IsRequired = false)]
        public AbCOATemplate coa_type;
        [DataMember(IsRequired = false)]
        public ABMobItemSelectionMode mobile_item_selection_mode;
        [DataMember(IsRequired = false)]
        public string mobile_default_cvess_user_id;
        [DataMember(IsRequired = false)]
        public string mobile_default_ess_user_id;
        [DataMember]
        public string data_lock_upto;
        [DataMember]
        public string sms_url;
        [DataMember(IsRequired = false)]
        public string whatsapp_url;
        [DataMember(IsRequired = false)]
        public string whatsapp_user_name;
        [DataMember(IsRequired = false)]
        public string whatsapp_password;
        [DataMember(IsRequired = false)]
        public AbIWABASetup waba_info;
        [DataMember(IsRequired = false)]
        public string whatsapp_id; // Backward Compatibility
        [DataMember(IsRequired = false)]
        public string whatsapp_active_Upto;// Backward Compatibility
        [DataMember(IsRequired = false)]
        public string whatsapp_channel_id;// Backward Compatibility
        [DataMember(IsRequired = false)]
        public string google_api_key;
        [DataMember(IsRequired = false)]
        public string default_approval;
        /// <summary>
        /// Six ascending day limits per ageing list, with trailing zeros for unused slots. A list
        /// of only zeros counts as blank and is replaced by the defaults 30, 60, 90, 120, 150 and
        /// 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<int> customer_ageing;
        [DataMember(IsRequired = false)]
        public List<int> vendor_ageing;
        [DataMember(IsRequired = false)]
        public List<int> stock_ageing;
        [DataMember]
        public AbIGSPCredential gsp_credential;
        [DataMember(IsRequired = false)]
        public AbIGeneralSetupEmailConfig email_config;
        [DataMember(IsRequired = false)]
        public string company_default_location_id;
        [DataMember(IsRequired = false)]
        public string company_default_warehouse_id;
        [DataMember(IsRequired = false)]
        public List<AbIGeneralChildCompany> child_company_list;
        [DataMember(IsRequired = false)]
        public AbIIDValue vendor_for_parent_company;

        /// <summary>
        /// The ageing lists start as six zeros, which the cleanup treats as blank and turns into
        /// the defaults. The constructor does not create the currency and unit format lists, so
        /// those stay null until set.
        /// </summary>
        public AbICompanyGeneralSetup()
        {
            this.customer_ageing = new List<int>() { 0, 0, 0, 0, 0, 0 };
            this.vendor_ageing = new List<int>() { 0, 0, 0, 0, 0, 0 };
            this.stock_ageing = new List<int>() { 0, 0, 0, 0, 0, 0 };
            email_config = new AbIGeneralSetupEmailConfig();
            financial_period = new AbIPeriod();
            child_company_list = new List<AbIGeneralChildCompany>();
            vendor_for_parent_company = new AbIIDValue();
            gsp_credential = new AbIGSPCredential();
            waba_info = new AbIWABASetup();
        }

        /// <summary>
        /// This instance is the new state and compare_with the old one. The inline enum entries
        /// read " Label: [old] to [new]", followed by a newline. A null compare_with becomes a new
        /// instance whose constructor fills waba_info, gsp_credential and email_config. A
        /// compare_with that came from a constructor-skipping deserializer needs
        /// SetDefaultValuesAndCleanData first, because those three members are dereferenced here.
        /// </summary>
        public string CompareWith(AbICompanyGeneralSetup compare_with)
        {
            string res_diff = "";
            if (compare_with == null)
            {
                compare_with = new AbICompanyGeneralSetup();
            }
            res_diff += FenviBexFunction.GetDiffence(is_multi_currency, compare_with.is_multi_currency, "Is Multi Currency");
            res_diff += FenviBexFunction.GetDiffence(base_currency_code, compare_with.base_currency_code, "Base Currency Code");

            // Enums are compared directly and printed through their ToString, which gives the
            // member name, or the number for an undefined value.
            if (cess_applicable != compare_with.cess_applicable)
            {
                res_diff = res_diff + " Cess Applicable: [" + compare_with.cess_applicable + "] to [" + cess_applicable + "]" + Environment.NewLine;
            }

            res_diff += FenviBexFunction.GetDiffence(parent_company_id, compare_with.parent_company_id, "Parent Company");
            res_diff += FenviBexFunction.GetDiffence(default_approval, compare_with.default_approval, "Default Approval");


            res_diff += FenviBexFunction.GetDiffence(is_parent_company, compare_with.is_parent_company, "Is Parent Company");
            res_diff += FenviBexFunction.GetDiffence(is_multi_location, compare_with.is_multi_location, "Is Multi Location");
            res_diff += FenviBexFunction.GetDiffence(print_location_address, compare_with.print_location_address, "Print Location Address");
            res_diff += FenviBexFunction.GetDiffence(coa_from_parent_company, compare_with.coa_from_parent_company, "COA From Parent Company");
            res_diff += FenviBexFunction.GetDiffence(print_location_name, compare_with.print_location_name, "Print Location Name");
            res_diff += FenviBexFunction.GetDiffence(excel_import_stop_at_error, compare_with.excel_import_stop_at_error, "Excel Import Stop At Error");


            if (tax_applicable_in_sales_purchase != compare_with.tax_applicable_in_sales_purchase)
            {
                res_diff = res_diff + " Tax Applicable In Sales/Purchase: [" + compare_with.tax_applicable_in_sales_purchase + "] to [" + tax_applicable_in_sales_purchase + "]" + Environment.NewLine;
            }

            res_diff += FenviBexFunction.GetDiffence(manage_document_history, compare_with.manage_document_history, "Manage Document History");
            res_diff += FenviBexFunction.GetDiffence(remove_currency_symbol_in_report, compare_with.remove_currency_symbol_in_report, "Remove Currency Symbol In Report");
            res_diff += FenviBexFunction.GetDiffence(show_sample_company, compare_with.show_sample_company, "Show Sample Company");

            res_diff += FenviBexFunction.GetDiffence(location_label, compare_with.location_label, "Location Label");
            res_diff += FenviBexFunction.GetDiffence(attachment_path, compare_with.attachment_path, "Attachment Path");

            res_diff += FenviBexFunction.GetDiffence(book_start_date, compare_with.book_start_date, "Book Start Date");

            if (digital_signature_required != compare_with.digital_signature_required)
            {
                res_diff = res_diff + " Digital Signature Required: [" + compare_with.digital_signature_required + "] to [" + digital_signature_required + "]" + Environment.NewLine;
            }

            if (accounting_method != compare_with.accounting_method)
            {
                res_diff = res_diff + " Accounting Method: [" + compare_with.accounting_method + "] to [" + accounting_method + "]" + Environment.NewLine;
            }
            if (dashboard_figures_in != compare_with.dashboard_figures_in)
            {
                res_diff = res_diff + " Dashboard Figures In: [" + compare_with.dashboard_figures_in + "] to [" + dashboard_figures_in + "]" + Environment.NewLine;
            }
            if (business_type != compare_with.business_type)
            {
                res_diff = res_diff + " Business Type: [" + compare_with.business_type + "] to [" + business_type + "]" + Environment.NewLine;
            }
            if (coa_type != compare_with.coa_type)
            {
                res_diff = res_diff + " COA Type: [" + compare_with.coa_type + "] to [" + coa_type + "]" + Environment.NewLine;
            }
            if (mobile_item_selection_mode != compare_with.mobile_item_selection_mode)
            {
                res_diff = res_diff + " Mobile Item Selection Mode: [" + compare_with.mobile_item_selection_mode + "] to [" + mobile_item_selection_mode + "]" + Environment.NewLine;
            }
            res_diff += FenviBexFunction.GetDiffence(mobile_default_cvess_user_id, compare_with.mobile_default_cvess_user_id, "Mobile Default CVSS User");
            res_diff += FenviBexFunction.GetDiffence(mobile_default_ess_user_id, compare_with.mobile_default_ess_user_id, "Mobile Default ESS User");


            res_diff += FenviBexFunction.GetDiffence(data_lock_upto, compare_with.data_lock_upto, "Data Lock Upto");

            res_diff += FenviBexFunction.GetDiffence(sms_url, compare_with.sms_url, "SMS Url");

            res_diff += FenviBexFunction.GetDiffence(whatsapp_url, compare_with.whatsapp_url, "WhatsApp Url");
            res_diff += FenviBexFunction.GetDiffence(whatsapp_user_name, compare_with.whatsapp_user_name, "WhatsApp User Name");
            res_diff += FenviBexFunction.GetDiffenceWithoutValues(whatsapp_password, compare_with.whatsapp_password, "WhatsApp Password");
            // waba_info is dereferenced on both sides here, so a null on either side throws before
            // the remaining fields are compared.
            res_diff += FenviBexFunction.GetDiffence(waba_info.api_key, compare_with.waba_info.api_key, "WABA API Key");
            res_diff += FenviBexFunction.GetDiffence(waba_info.user_name, compare_with.waba_info.user_name, "WABA User Name");
            res_diff += FenviBexFunction.GetDiffence(waba_info.url, compare_with.waba_info.url, "WABA URL");

            res_diff += FenviBexFunction.GetDiffence(google_api_key, compare_with.google_api_key, "Google Api Key");
            res_diff += FenviBexFunction.GetDiffence(vendor_for_parent_company, compare_with.vendor_for_parent_company, "Vendor For Parent Company");

            // The nested credential and email differences are appended on one line under a prefix,
            // and only when they are not blank. s is reused for both.
            string s = gsp_credential.CompareWith(compare_with.gsp_credential);
            if (!string.IsNullOrWhiteSpace(s))
            {
                res_diff = res_diff + " GSP Credential: " + s + Environment.NewLine;
            }

            s = email_config.CompareWith(compare_with.email_config);
            if (!string.IsNullOrWhiteSpace(s))
            {
                res_diff = res_diff + " Email Config: " + s + Environment.NewLine;
            }

            return res_diff;
        }

        /// <summary>
        /// Joins the values with a pipe and then drops the trailing one. For example, [30, 60, 90,
        /// 120, 150, 0] gives "30|60|90|120|150|0". An empty list gives an empty string, and the
        /// result can be read back by SetAgeing.
        /// </summary>
        public string GetAgeingString(List<int> ageing)
        {
            string res_str = string.Empty;
            foreach (int d in ageing)
            {
                res_str = res_str + d + "|";
            }
            if (!string.IsNullOrWhiteSpace(res_str))
            {
                res_str = res_str.Remove(res_str.Length - 1);
            }
            return res_str;
        }

        /// <summary>
        /// Splits the string on the pipe and converts each piece with ABConvert.ToInt32, then pads
        /// and defaults it through SetBlankAgeing. For example, "15|45" gives [15, 45, 0, 0, 0, 0],
        /// while a null or blank string gives the defaults 30, 60, 90, 120, 150 and 0. Extra pieces
        /// beyond six are kept.
        /// </summary>
        public List<int> SetAgeing(string strAgeing)
        {
            List<int> ageing = new List<int>();
            if (!string.IsNullOrWhiteSpace(strAgeing))
            {
                string[] ageing_split = strAgeing.Split("|".ToCharArray());
                foreach (string s in ageing_split)
                {
                    ageing.Add(ABConvert.ToInt32(s));
                }
            }
            SetBlankAgeing(ageing);
            return ageing;
        }

        /// <summary>
        /// Clears the passed list and refills it in place, so the caller's reference sees the new
        /// values. Five limits are added, and SetBlankAgeing then pads the sixth slot with 0. That
        /// list is not all zero, so the call back into SetBlankAgeing does not recurse again.
        /// </summary>
        public void SetDefaultAgeing(List<int> ageing)
        {
            ageing.Clear();
            ageing.Add(30);
            ageing.Add(60);
            ageing.Add(90);
            ageing.Add(120);
            ageing.Add(150);
            SetBlankAgeing(ageing);
        }

        /// <summary>
        /// The first loop appends zeros until the list has six entries, and longer lists are left
        /// as they are. Only the first six entries are then checked. If all of them are 0, the list
        /// is rebuilt with the defaults, which is how a new setup ends up with 30, 60, 90, 120, 150
        /// and 0.
        /// </summary>
        private void SetBlankAgeing(List<int> ageing)
        {
            for (int int_i = 1; int_i <= 6; int_i++)
            {
                if (ageing.Count < int_i)
                {
                    ageing.Add(0);
                }
            }
            bool bl_all_zero = true;
            for (int int_i = 1; int_i <= 6; int_i++)
            {
                if (ageing[int_i - 1] != 0)
                {
                    bl_all_zero = false;
                    break;
                }
            }
            if (bl_all_zero)
            {
                this.SetDefaultAgeing(ageing);
            }
        }

        /// <summary>
        /// Restores every nested object the constructor creates and normalises all three ageing
        /// lists. A null list becomes the defaults, and an existing one is padded to six or
        /// defaulted when all zero. Running this before IsValid makes the six-slot indexing in
        /// ValidateAgeing safe.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (email_config == null)
            {
                email_config = new AbIGeneralSetupEmailConfig();
            }
            if (child_company_list == null)
            {
                child_company_list = new List<AbIGeneralChildCompany>();
            }
            if (vendor_for_parent_company == null)
            {
                vendor_for_parent_company = new AbIIDValue();
            }
            if (gsp_credential == null)
            {
                gsp_credential = new AbIGSPCredential();
            }
            if (waba_info == null)
            {
                waba_info = new AbIWABASetup();
            }
            if (customer_ageing == null)
            {
                customer_ageing = new List<int>();
                this.SetDefaultAgeing(customer_ageing);
            }
            else
            {
                this.SetBlankAgeing(customer_ageing);
            }

            if (vendor_ageing == null)
            {
                vendor_ageing = new List<int>();
                this.SetDefaultAgeing(vendor_ageing);
            }
            else
            {
                this.SetBlankAgeing(vendor_ageing);
            }
            if (stock_ageing == null)
            {
                stock_ageing = new List<int>();
                this.SetDefaultAgeing(stock_ageing);
            }
            else
            {
                this.SetBlankAgeing(stock_ageing);
            }
        }

        /// <summary>
        /// Scans from slot six downward to find the last non-zero value, and int_last holds its
        /// zero-based index. If no slot, or only the first, is non-zero, the list is Ok. Otherwise
        /// each slot up to int_last must be strictly greater than the one before it. For example,
        /// [30, 60, 90, 0, 0, 0] passes (90&gt;60, 60&gt;30), but [30, 0, 90, 0, 0, 0] fails
        /// because 0 &lt;= 30. Fewer than six entries makes the indexing throw.
        /// </summary>
        private ABServiceRetObject ValidateAgeing(List<int> ageing)
        {
            int int_last = 0;
            for (int int_i = 6; int_i >= 1; int_i--)
            {
                if (ageing[int_i - 1] != 0)
                {
                    int_last = int_i - 1;
                    break;
                }
            }
            if (int_last == 0)
            {
                return new ABServiceRetObject(APIReturnCode.Ok);
            }
            else
            {
                for (int int_i = int_last; int_i >= 1; int_i--)
                {
                    if (ageing[int_i] <= ageing[int_i - 1])
                    {
                        return new ABServiceRetObject(APIReturnCode.Error, "Invalid Ageing Days");
                    }
                }
            }
            return new ABServiceRetObject(APIReturnCode.Ok);
        }

        /// <summary>
        /// Returns the first failure in this order: base currency, location label, book start date,
        /// then the customer, vendor and stock ageing lists. A book start date for which
        /// ABConvert.ToDateTimeFromString returns ABConvert.DBMinimumDate is rejected. Ageing
        /// failures carry APIReturnCode.Error, while the other failures carry InvalidData.
        /// </summary>
        public ABServiceRetObject IsValid()
        {
            if (string.IsNullOrWhiteSpace(base_currency_code))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Base currency cannot be left blank");
            }
            if (string.IsNullOrWhiteSpace(location_label))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Location Label cannot be left blank");
            }
            if (ABConvert.ToDateTimeFromString(book_start_date,"") == ABConvert.DBMinimumDate )
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Book start date");
            }
            ABServiceRetObject ret_ageing = ValidateAgeing(customer_ageing);
            if (ret_ageing.ReturnCode != APIReturnCode.Ok)
            {
                return ret_ageing;
            }
            ret_ageing = ValidateAgeing(vendor_ageing);
            if (ret_ageing.ReturnCode != APIReturnCode.Ok)
            {
                return ret_ageing;
            }
            ret_ageing = ValidateAgeing(stock_ageing);
            if (ret_ageing.ReturnCode != APIReturnCode.Ok)
            {
                return ret_ageing;
            }
            return new ABServiceRetObject(APIReturnCode.Ok);
        }
    }

    /// <summary>
    /// Currency display format for the general setup list. There is no parameterless constructor,
    /// so callers must pass every value. cur_style defaults to CurStyleInternational when omitted.
    /// </summary>
    [DataContract]
    public class AbCurrencyInfo
    {
        [DataMember]
        public string name;
        [DataMember]
        public string code;
        [DataMember(IsRequired = false)]
        public int decimal_digit;
        [DataMember]
        public string currency_symbol;
        [DataMember]
        public string hundredth_name;
        [DataMember]
        public AbCurrencyStyle cur_style;

        public AbCurrencyInfo(string _code, string _name, string _currency_symbol, int _decimal_digit, string _hundredth_name, AbCurrencyStyle _cur_style = AbCurrencyStyle.CurStyleInternational)
        {
            code = _code;
            name = _name;
            currency_symbol = _currency_symbol;
            decimal_digit = _decimal_digit;
            hundredth_name = _hundredth_name;
            cur_style = _cur_style;
        }
    }

    /// <summary>
    /// Currency master record. Unlike the other classes here, its cleanup does nothing and its
    /// IsValid returns a bool instead of an ABServiceRetObject.
    /// </summary>
    [DataContract]
    public class AbCurrency
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public string code;
        [DataMember(IsRequired = false)]
        public string tally_id;
        [DataMember(IsRequired = false)]
        public int decimal_digit;
        [DataMember]
        public string currency_symbol;
        public void SetDefaultValuesAndCleanData()
        {
        }

        /// <summary>
        /// Always true. No field is checked.
        /// </summary>
        public bool IsValid()
        {
            return true;
        }
    }

    /// <summary>
    /// Records an action taken on a CRM task. The constructor fills stage and closure_reason with
    /// empty AbIIDValue objects, so they are non-null even when update_lead_status is false.
    /// </summary>
    [DataContract]
    public class AbCRM_TaskAction
    {
        [DataMember]
        public string id;
        [DataMember]
        public string task_appointment_id;// Not required during Edit. Only used during add
        [DataMember]
        public ABCRMActionSourceType source_type;
        [DataMember]
        public string remark;
        [DataMember]
        public ABTaskStatus status;
        [DataMember]
        public bool update_lead_status;
        [DataMember]
        public AbIIDValue stage;
        [DataMember]
        public AbIIDValue closure_reason;
        public AbCRM_TaskAction()
        {
            this.stage = new AbIIDValue();
            this.closure_reason = new AbIIDValue();
        }
    }

    /// <summary>
    /// Records an action taken on a customer care ticket. The constructor fills status with an
    /// empty AbIIDValue.
    /// </summary>
    [DataContract]
    public class AbCRM_CustomerCareTicketAction
    {
        [DataMember]
        public string id;
        [DataMember]
        public string ticket_id;// Not required during Edit. Only used during add
        [DataMember]
        public string remark;
        [DataMember]
        public AbIIDValue status;
        public AbCRM_CustomerCareTicketAction()
        {
            this.status = new AbIIDValue();
        }
    }

    /// <summary>
    /// Attendance change for one employee. The date and time travel as strings, and nothing in this
    /// class parses or checks them. system_id may be omitted.
    /// </summary>
    [DataContract]
    public class AbUpdateAttendanceInfo
    {
        [DataMember]
        public string emp_id;
        [DataMember]
        public AbUpdateAttendanceType update_type;
        [DataMember]
        public string for_date;
        [DataMember]
        public string update_time;
        [DataMember(IsRequired = false)]
        public string system_id;
    }
    #endregion

    /// <summary>
    /// Has no members, so each entry of item_unit_format_info_list serializes as an empty object.
    /// </summary>
    [DataContract]
    public class AbItemUnitFormatInfo
    {
    }
}
