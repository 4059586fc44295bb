/*
 * Serializable data carriers for menu descriptions, login and company-selection results, partner
 * details, per-document settings, approval rules, partner ratings and CRM users. Constructors
 * create nested objects and lists, so instances built through them start with non-null members.
 * ABMenuOjectInfo derives its module and report view type from the menu id through
 * ABConvertBusiness. The one piece of decision logic is
 * ABDocumentApprovalConfiguration.IsAutoApproved, which turns an approval setting and a voucher
 * amount into a yes or no.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABMenuOjectInfo
    {
        [DataMember]
        public AbMenuMaster menu_id;
        [DataMember]
        public string full_name;
        [DataMember]
        public string short_name;
        [DataMember]
        public AbModules module;
        [DataMember]
        public ReportViewType report_view_type;

        /// <summary>
        /// short_name falls back to full_name when omitted or whitespace, so it is blank only if
        /// full_name is. module and report_view_type are computed once here and are not updated if
        /// menu_id is changed later.
        /// </summary>
        public ABMenuOjectInfo(AbMenuMaster _menu_id, string _full_name, string _short_name = "")
        {
            this.menu_id = _menu_id;
            this.full_name = _full_name;
            if (string.IsNullOrWhiteSpace(_short_name))
                this.short_name = _full_name;
            else
                this.short_name = _short_name;
            this.module = ABConvertBusiness.ToModuleType(_menu_id);
            this.report_view_type = ABConvertBusiness.GetReportControlType(_menu_id);
        }
    }

    /// <summary>
    /// Result of login validation. Its string fields start as string.Empty rather than null, and
    /// crm_userType starts as AccountManager.
    /// </summary>
    [DataContract]
    public class ABUserValidationInfo
    {
        [DataMember] public AbMenuMaster master_type;
        [DataMember] public bool enterprise_first_time;
        [DataMember] public bool company_first_time;
        [DataMember] public bool otp_based_login;
        [DataMember] public AbMobileDashBoardType mobile_dashboard_type;

        [DataMember] public ABPartnerLoginedInfo partnerDetail;
        [DataMember] public ABSalesPartnerLoginedInfo sales_partner_detail;

        [DataMember] public bool KYCPending;
        [DataMember] public AbIEnterpriseContactInfo KYCDetail;

        [DataMember] public int survey_done;

        //Return after user validation

        [DataMember] public string enterprise_id = string.Empty;

        //Return after company  validation and company selection
        [DataMember] public string default_company_id = string.Empty;
        [DataMember] public string company_id = string.Empty;
        [DataMember] public string api_key = string.Empty;
        [DataMember] public string company_name = string.Empty;

        [DataMember] public string password = string.Empty;

        [DataMember] public string user_id = string.Empty;
        [DataMember] public string user_name = string.Empty;

        [DataMember] public string db_name = string.Empty;

        [DataMember] public string otp = string.Empty;

        [DataMember] public ABCRMUserType crm_userType = ABCRMUserType.AccountManager;//only used in CRMWebSite/SaaSBO validation and KYC updation

        /// <summary>
        /// The partner, sales partner and KYC objects are created up front, so they are present
        /// even when a login fills none of their fields.
        /// </summary>
        public ABUserValidationInfo()
        {
            this.partnerDetail = new ABPartnerLoginedInfo();
            this.sales_partner_detail = new ABSalesPartnerLoginedInfo();
            this.KYCDetail = new AbIEnterpriseContactInfo();
        }
    }

    public class ABSalesPartnerLoginedInfo
    {
        [DataMember] public string fullname;
        [DataMember] public string company_name;
        [DataMember] public string phone;
        [DataMember] public string email;
        [DataMember] public string city;
        [DataMember] public string office_address;
    }

    public class ABPartnerLoginedInfo
    {
        [DataMember] public string fullname;
        [DataMember] public string company_name;
        [DataMember] public string code;
        [DataMember] public string phone;
        [DataMember] public string email;

        [DataMember] public AbPartnerCategoryMode category;

        [DataMember] public AbPartnerRateType rate_type;
        [DataMember(IsRequired = false)] public double margin;
    }

    [DataContract]
    public class ABDocumentMiscConfiguration
    {
        [DataMember] public AbMenuMaster vtype;
        [DataMember] public List<string> avoid_tab_stop_controls;

        /// <summary>
        /// Starts with an empty list of controls rather than null.
        /// </summary>
        public ABDocumentMiscConfiguration()
        {
            this.avoid_tab_stop_controls = new List<string>();
        }
    }

    /// <summary>
    /// Approval rule for one vtype: where approval is required, an auto-approval amount limit, user
    /// lists for two levels, and two advancement settings.
    /// </summary>
    [DataContract]
    public class ABDocumentApprovalConfiguration
    {
        [DataMember] public ABApprovalRequiredAt approval_required_at;
        [DataMember] public int vtype;

        [DataMember] public double auto_approval_amount_limit;

        [DataMember] public List<string> users_at_level_1;
        [DataMember] public List<string> users_at_level_2;

        [DataMember(IsRequired = false)] public string skip_vouchers;

        [DataMember(IsRequired = false)] public string work_flow_id;
        [DataMember(IsRequired = false)] public ABApprovalAdvancement approval_advanacement_1;
        [DataMember(IsRequired = false)] public ABApprovalAdvancement approval_advanacement_2;

        public ABDocumentApprovalConfiguration()
        {
            this.approval_advanacement_1 = new ABApprovalAdvancement();
            this.approval_advanacement_2 = new ABApprovalAdvancement();
        }

        /// <summary>
        /// Recreates either advancement object if it is null, which happens when a deserializer
        /// skips the constructor or the payload sets it to null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.approval_advanacement_1 == null)
                this.approval_advanacement_1 = new ABApprovalAdvancement();
            if (this.approval_advanacement_2 == null)
                this.approval_advanacement_2 = new ABApprovalAdvancement();
        }

        /// <summary>
        /// Always returns true; no field is checked.
        /// </summary>
        public bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Checks run in order and the first match wins. NotRequired approves. Workflow with a
        /// work_flow_id that ABConvert.ToGuid maps to Guid.Empty approves. Otherwise a non-zero
        /// limit approves any amount up to and including it, whatever approval_required_at holds.
        /// With a limit of 5000, amounts 4000 and 5000 approve and 5000.01 does not; with a limit
        /// of 0, this rule approves no amount.
        /// </summary>
        public bool IsAutoApproved(double voucher_amount)
        {
            if (this.approval_required_at == ABApprovalRequiredAt.NotRequired)
                return true;

            if (this.approval_required_at == ABApprovalRequiredAt.Workflow && ABConvert.ToGuid(this.work_flow_id) == Guid.Empty)
                return true;

            if (this.auto_approval_amount_limit != 0 && voucher_amount <= this.auto_approval_amount_limit)
                return true;

            return false;
        }
    }

    [DataContract]
    public class AbIPartnerRating
    {
        [DataMember] public double rating;
        [DataMember] public int count;

        [DataMember] public string partner_id = string.Empty;
        [DataMember] public string user_id = string.Empty;
        [DataMember] public string dated = string.Empty;

        public AbIPartnerRating()
        {
        }
    }

    /// <summary>
    /// CRM user record. partner_code, reporting_state, ivr_agent_id, prefered_language, inactive
    /// and otp_based_login are optional in the data contract.
    /// </summary>
    [DataContract]
    public class AbICRMUser
    {
        [DataMember] public string id;
        [DataMember] public string name;
        [DataMember] public string login_id;
        [DataMember] public string designation;
        [DataMember] public string email;
        [DataMember] public string phone;
        [DataMember] public string password;

        [DataMember(IsRequired = false)] public string partner_code;
        [DataMember(IsRequired = false)] public string reporting_state;
        [DataMember(IsRequired = false)] public string ivr_agent_id;
        [DataMember(IsRequired = false)] public ABCRMUserPreferedLanguage prefered_language;
        [DataMember(IsRequired = false)] public bool inactive;

        [DataMember] public AbIIDValue reporting_to;

        [DataMember] public ABCRMUserType user_type;

        [DataMember(IsRequired = false)] public bool otp_based_login;

        /// <summary>
        /// reporting_to starts as an empty AbIIDValue rather than null.
        /// </summary>
        public AbICRMUser()
        {
            this.reporting_to = new AbIIDValue();
        }
    }
}
