/*
 * Data contracts used by the CRM screens: daily visit reports, per-menu access rights, small id
 * and name lookups for partner items, expense heads and vendors, partner item requests and expense
 * claims with detail lists, and an internal user survey. Most are field bags. The constructors
 * with logic either fill a menu name from a menu id or create nested objects and empty lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABCRMDailyVisit
    {
        [DataMember]
        public string member;

        [DataMember]
        public string for_date;

        [DataMember]
        public string office_in_time;

        [DataMember]
        public string office_out_time;

        /// <summary>
        /// The visit and registration counts are plain ints with no bounds checks, and they default
        /// to 0 when unset.
        /// </summary>
        [DataMember]
        public int no_of_partner_visited;

        [DataMember]
        public int no_of_enduser_visited;

        [DataMember]
        public int no_of_referal_partner_visited;

        [DataMember]
        public int new_partner_registered;

        [DataMember]
        public int referal_partner_registered;

        [DataMember]
        public string description;
    }

    [DataContract]
    public class ABCRMUserMenuRight
    {
        [DataMember]
        public AbMenuMaster menu_id;

        [DataMember]
        public string menu_name;

        [DataMember]
        public bool allowed;

        /// <summary>
        /// Leaves every field, menu_name included, at its default, for serializers or callers that
        /// fill the fields later.
        /// </summary>
        public ABCRMUserMenuRight()
        {


        }

        /// <summary>
        /// menu_name is looked up through ABConvertBusiness.ToMenuString, which returns an object
        /// whose full_name is taken, so the display name always follows the menu id given.
        /// </summary>
        public ABCRMUserMenuRight(AbMenuMaster _menu_id, bool _allowed)
        {
            menu_id = _menu_id;
            menu_name = ABConvertBusiness.ToMenuString(_menu_id).full_name;
            allowed = _allowed;
        }
    }

    [DataContract]
    public class ABPartnerItem
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;
    }

    [DataContract]
    public class ABCRMExpenseHeadMaster
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public bool is_travel;
    }

    [DataContract]
    public class ABCRMVendor
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;
    }



    [DataContract]
    public class ABPartnerRequest
    {
        [DataMember]
        public string id;

        /// <summary>
        /// id, new_mode, vdate and vno mirror the same fields on ABCRMExpenseClaim.
        /// </summary>
        [DataMember]
        public bool new_mode;

        [DataMember]
        public string vdate;

        [DataMember]
        public int vno;

        [DataMember]
        public AbIIDValue partner;

        [DataMember]
        public List<ABPartnerItemDocDetail> detail;

        [DataMember]
        public string remark;

        /// <summary>
        /// Starts with a blank partner and an empty detail list, so lines can be added at once.
        /// </summary>
        public ABPartnerRequest()
        {
            partner = new AbIIDValue();
            detail = new List<ABPartnerItemDocDetail>();
        }
    }

    /// <summary>
    /// Survey answers grouped by prefix: a_ fields describe the business and how it uses the
    /// product, b_ fields are enum answers about experience, c_ fields are free-text feature
    /// feedback, and d_ holds the recommendation answer. Several answers reuse one enum; for
    /// example, ABInternalSurvey_OnBoardingSatisfaction serves the onboarding, support, performance
    /// and statutory answers.
    /// </summary>
    [DataContract]
    public class ABInternalSurvey
    {
        [DataMember]
        public string enterprise_id;

        [DataMember]
        public string user_id;

        [DataMember]
        public string phone;

        [DataMember]
        public string email;

        [DataMember]
        public int survey_index;

        /// <summary>
        /// a_roles, a_processes_used and a_varient_used are single strings, so several choices must
        /// arrive packed into one value, in a format this class does not fix.
        /// </summary>
        [DataMember]
        public string a_roles;

        [DataMember]
        public string a_other_role;

        [DataMember]
        public ABInternalSurvey_PrimaryBusiness a_primary_business;

        [DataMember]
        public ABInternalSurvey_BusinessModel a_business_model;

        [DataMember]
        public ABInternalSurvey_BusinessType a_business_type;


        [DataMember]
        public string a_business_type_other;

        [DataMember]
        public ABInternalSurvey_BusinessSize a_business_size;

        [DataMember]
        public ABInternalSurvey_Turnover a_turnover;

        [DataMember]
        public string a_processes_used;

        [DataMember]
        public string a_varient_used;

        [DataMember]
        public ABInternalSurvey_UsedFrequency a_used_frequency;

        [DataMember]
        public ABInternalSurvey_MobileTeamHelp a_mobile_team_help;

        [DataMember]
        public ABInternalSurvey_TransactionPercentage a_trans_percent;

        [DataMember]
        public string a_other_software;

        [DataMember]
        public string a_other_software_name;

        [DataMember]
        public ABInternalSurvey_OnBoardingSatisfaction b_onboarding_satisfaction;

        [DataMember]
        public ABInternalSurvey_OnBoardingSatisfaction b_support_satisfaction;

        [DataMember]
        public ABInternalSurvey_RequirementFullFill b_requirement_fullfill;

        [DataMember]
        public ABInternalSurvey_OnBoardingSatisfaction b_fentemex_performance;

        [DataMember]
        public ABInternalSurvey_BrowserUIRating b_browser_ui_rating;

        /// <summary>
        /// The browser UI rating enum is reused here, so the mobile and browser ratings share one
        /// scale.
        /// </summary>
        [DataMember]
        public ABInternalSurvey_BrowserUIRating b_mobile_ui_rating;

        [DataMember]
        public ABInternalSurvey_OnBoardingSatisfaction b_statutory_rating;

        [DataMember]
        public ABInternalSurvey_IssuesRating b_issues_rating;

        [DataMember]
        public ABInternalSurvey_HelpBusinessEfficiency b_help_business_efficiency;

        /// <summary>
        /// Shares the ABInternalSurvey_HelpBusinessEfficiency enum with b_help_business_efficiency.
        /// </summary>
        [DataMember]
        public ABInternalSurvey_HelpBusinessEfficiency b_help_growth;

        [DataMember]
        public ABInternalSurvey_CompareWithOld b_compare_with_old;

        [DataMember]
        public string c_feature_required;

        [DataMember]
        public string c_feature_mobile;

        [DataMember]
        public string c_best_feature;

        [DataMember]
        public string c_feedback_suggestion;

        [DataMember]
        public ABInternalSurvey_RecomendedToOther d_recomend_to_others;


    }

    [DataContract]
    public class ABCRMExpenseClaim
    {
        [DataMember]
        public string id;

        [DataMember]
        public bool new_mode;

        [DataMember]
        public string vdate;

        [DataMember]
        public int vno;

        [DataMember]
        public AbIIDValue user;

        [DataMember]
        public List<ABCRMExpenseClaimDetail> detail;

        /// <summary>
        /// Creates the user reference and an empty detail list, so claim lines can be appended to a
        /// new instance without a null check.
        /// </summary>
        public ABCRMExpenseClaim()
        {
            user = new AbIIDValue();
            detail = new List<ABCRMExpenseClaimDetail>();
        }
    }
}
