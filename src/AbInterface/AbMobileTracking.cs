/*
 * Plain data-contract classes carry records between this program and its callers: mobile and web
 * location tracking, audit remarks, notifications, feedback, login, project and work-order
 * figures, user profiles, partners, user permissions, coupons, rate slabs and a text-to-speech
 * request. Each public field marked DataMember is serialized under its own field name.
 * DataContractSerializer builds objects without running constructors or field initializers, so a
 * member missing from the payload leaves null, false or 0. That is why some classes offer
 * SetDefaultValuesAndCleanData to recreate nested objects after deserialization.
 * AbIUserInformation.IsValid checks required profile fields, and
 * AbIUserPermission.SetAsAdministrator fills a permission record with full rights.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex {
    /// <summary>
    /// Wraps one coordinate reading with its timestamp, which stays an unparsed string;
    /// AbIUserTrackingMobile nests it as its location.
    /// </summary>
    [DataContract]
    public class AbMobileTrackingDataLocation {
        [DataMember]
        public AbMobileTrackingDataCoordinate coords;
        [DataMember]
        public string timestamp;
    }

    /// <summary>
    /// Every reading is a double, so a member absent from the payload deserializes as 0 and cannot
    /// be told apart from a real zero value.
    /// </summary>
    [DataContract]
    public class AbMobileTrackingDataCoordinate {
        [DataMember]
        public double latitude;
        [DataMember]
        public double longitude;
        [DataMember]
        public double accuracy;
        [DataMember]
        public double speed;
        [DataMember]
        public double speed_accuracy;
        [DataMember]
        public double heading;
        [DataMember]
        public double heading_accuracy;
        [DataMember]
        public double altitude;
        [DataMember]
        public double altitude_accuracy;
    }


    /// <summary>
    /// Mobile form of a tracking post: user and optional party plus a nested location object.
    /// AbIUserTracking is the flat form of the same data.
    /// </summary>
    [DataContract]
    public class AbIUserTrackingMobile {
        [DataMember]
        public string user_id;
        [DataMember(IsRequired = false)]
        public string party_id;
        [DataMember]
        public AbMobileTrackingDataLocation location;
    }

    /// <summary>
    /// Flat tracking record whose longitude, latitude and location are strings, so no numeric
    /// conversion happens while it is deserialized.
    /// </summary>
    [DataContract]
    public class AbIUserTracking {
        [DataMember]
        public string user_id;
        [DataMember(IsRequired = false)]
        public string party_id;
        [DataMember(IsRequired = false)]
        public string timestamp;
        [DataMember]
        public string longitude;
        [DataMember]
        public string latitude;
        [DataMember]
        public string location;
    }

    [DataContract]
    public class AbIAuditRemark {
        [DataMember]
        public ABAccountsTaskStatus status;
        [DataMember]
        public ABAuditRemarkType type;
        /// <summary>
        /// The String.Empty initializers apply only to instances made with new; a deserialized
        /// instance gets null for any member the payload omits.
        /// </summary>
        [DataMember]
        public string user_id = String.Empty;
        [DataMember]
        public string subject = String.Empty;
        [DataMember]
        public string remark = String.Empty;
    }

    /// <summary>
    /// Carries a status change for an existing audit entry, identified by audit_id, together with
    /// its remark.
    /// </summary>
    [DataContract]
    public class AbIAuditRemarkAction {
        [DataMember]
        public ABAccountsTaskStatus status;
        [DataMember]
        public string audit_id = String.Empty;
        [DataMember]
        public string remark = String.Empty;
    }

    [DataContract]
    public class AbINotification {
        //******************************
        //** C L A S S   M E T H O D S **
        //******************************
        public void SetDefaultValuesAndCleanData() { }

        public bool IsValid() {
            return true;
        }

        /// <summary>
        /// Sender, receiver and text default to empty strings when the object is built in code.
        /// </summary>
        [DataMember]
        public string from_user_id = String.Empty;
        [DataMember]
        public string to_user_id = String.Empty;

        [DataMember]
        public string message = String.Empty;

        public AbINotification() { }
    }

    /// <summary>
    /// Four integer minimums; each is 0 when absent from the payload.
    /// </summary>
    [DataContract]
    public class ABPasswordPolicy {
        [DataMember]
        public int minimum_character_allowed;
        [DataMember]
        public int minimum_numeric_allowed;
        [DataMember]
        public int minimum_upper_case_allowed;
        [DataMember]
        public int minimum_special_symbol_allowed;

        public void SetDefaultValuesAndCleanData() { }
        public bool IsValid() {
            return true;
        }
    }

    [DataContract]
    public class AbCustomerInfoForSupport {
        [DataMember]
        public string user_id;
        [DataMember]
        public string user_name;
        [DataMember]
        public string enterprise_id;
        [DataMember]
        public string enterprise_name;
        [DataMember]
        public string product_type;
        [DataMember]
        public int no_of_companies;
        [DataMember]
        public int creation_days;
        [DataMember]
        public int no_of_invoice;
        /// <summary>
        /// No constructor creates this list, so it is null unless the producer fills it.
        /// </summary>
        [DataMember]
        public List<AbCustomerInfoForSupport_Feedback> last2_feedback;
    }

    [DataContract]
    public class AbCustomerInfoForSupport_Feedback {
        [DataMember]
        public string rating;
        [DataMember]
        public string feedback;
        [DataMember]
        public string dated;
        [DataMember]
        public string action;
        [DataMember]
        public string self_remark;
    }

    [DataContract]
    public class AbIEnterpriseContactInfo {
        [DataMember]
        public string enterprise_id;
        [DataMember]
        public string contact_name;
        [DataMember]
        public string contact_phone;
        [DataMember]
        public string contact_email;
        /// <summary>
        /// Optional int rating; when omitted, deserialization leaves 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int rating;
        [DataMember(IsRequired = false)]
        public string feedback;
    }

    [DataContract]
    public class AbIInAppFeedbackMobile {
        [DataMember]
        public string enterprise_id;
        [DataMember]
        public string contact_name;
        [DataMember]
        public string contact_phone;
        [DataMember]
        public string contact_email;
        [DataMember(IsRequired = false)]
        public int rating_desktop;
        [DataMember(IsRequired = false)]
        public int rating_web;
        [DataMember(IsRequired = false)]
        public int rating_mobile;
        [DataMember(IsRequired = false)]
        public int rating_customer_support;
        [DataMember(IsRequired = false)]
        public string feedback;
        /// <summary>
        /// Optional enum; when omitted, the field holds the enum's zero value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ABFeedbackFrom feedback_from;
    }


    [DataContract]
    public class AbILoginInput {
        [DataMember]
        public string login_id;
        [DataMember]
        public string password;
    }

    [DataContract]
    public class AbIProjectWorkOrderInformation {
        [DataMember]
        public string wo_no;
        /// <summary>
        /// Work-order date is kept as a string, while wo_value is numeric.
        /// </summary>
        [DataMember]
        public string wo_date;
        [DataMember]
        public double wo_value;
        [DataMember]
        public string site;
    }

    [DataContract]
    public class AbIProjectInformation {
        [DataMember]
        public string customer;
        [DataMember]
        public string start_date;
        [DataMember]
        public string end_date;
        [DataMember]
        public string manager;
        [DataMember]
        public double contract_value;
        [DataMember]
        public List<AbIProjectWorkOrderInformation> work_order_detail;
        [DataMember]
        public double cost_of_material;
        [DataMember]
        public double cost_of_service;
        [DataMember]
        public double cost_of_manpower;
        [DataMember]
        public double other_cost;

        /// <summary>
        /// Starts with an empty list so code-built instances can Add work orders without a null
        /// check; a deserialized instance gets its list only from the payload.
        /// </summary>
        public AbIProjectInformation() {
            work_order_detail = new List<AbIProjectWorkOrderInformation>();
        }
    }

    /// <summary>
    /// User profile sent to and from the service, with image and signature carried as raw byte
    /// arrays.
    /// </summary>
    [DataContract]
    public class AbIUserInformation {
        [DataMember]
        public AbUserType user_type;
        [DataMember]
        public string id = String.Empty;
        [DataMember]
        public ABPartnerType partner_type;

        [DataMember]
        public bool inactive;

        [DataMember(IsRequired = false)]
        public bool otp_based_login;

        [DataMember]
        public List<string> company_id_list;
        [DataMember]
        public string default_company_id;
        [DataMember]
        public string title = String.Empty;
        [DataMember]
        public string first_name = String.Empty;
        [DataMember]
        public string last_name = String.Empty;

        [DataMember]
        public string user_name = String.Empty;
        [DataMember]
        public string password = String.Empty;
        [DataMember]
        public string email = String.Empty;
        [DataMember]
        public string mobile_number = String.Empty;
        [DataMember]
        public string address = String.Empty;
        [DataMember]
        public string city = String.Empty;
        [DataMember(IsRequired = false)]
        public string city_name = String.Empty;
        [DataMember]
        public string state = String.Empty;
        [DataMember(IsRequired = false)]
        public string state_name = String.Empty;
        [DataMember]
        public string country = String.Empty;
        [DataMember]
        public string pin = String.Empty;
        [DataMember(IsRequired = false)]
        public AbIIDValue reporting_to;
        [DataMember]
        public byte[] image;

        [DataMember(IsRequired = false)]
        public byte[] user_signature;

        //****************************
        //** C L A S S   M E T H O D **
        //****************************
        public AbIUserInformation() {
            // Pre-creates the company list and reporting_to so code-built instances never hold
            // null there; deserialization skips this constructor.
            company_id_list = new List<string>();
            reporting_to = new AbIIDValue();
        }
        /// <summary>
        /// Restores reporting_to after deserialization, when the constructor did not run and the
        /// payload omitted it. company_id_list is not touched here.
        /// </summary>
        public void SetDefaultValuesAndCleanData() {
            if (reporting_to == null) { reporting_to = new AbIIDValue(); }
        }

        /// <summary>
        /// Checks fields in a fixed order and returns at the first failure, so the caller only ever
        /// sees one message. For example, a first_name of "  " fails IsNullOrWhiteSpace and returns
        /// InvalidData before user_name is looked at.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode) {
            if (String.IsNullOrWhiteSpace(first_name)) {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "First Name cannot be left blank");
            }
            if (String.IsNullOrWhiteSpace(user_name)) {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "User name cannot be left blank");
            }
            if (String.IsNullOrWhiteSpace(email)) {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Email name cannot be left blank");
            }
            // Runs only once email is known to be non-blank, so AbValidateData.IsValidEmail never
            // receives null or whitespace from here.
            if (!AbValidateData.IsValidEmail(email)) {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Email ");
            }
            if (String.IsNullOrWhiteSpace(mobile_number)) {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Mobile No. cannot be left blank");
            }
            // Ok with an empty message is returned only when all five checks pass.
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
    [DataContract]
    public class ABPartnerInfo {
        [DataMember]
        public string name;          //*_key
        [DataMember(IsRequired = false)]
        public string user_id;      //*_key
        [DataMember]
        public string code;
        [DataMember]
        public string enterprise_id;  //*_key
        [DataMember]
        public string company_id;  //*_key
        [DataMember]
        public int partner_type;
        [DataMember]
        public int category;
        [DataMember]
        public string registration_no;
        [DataMember]
        public bool registration_verified;
        [DataMember]
        public int rated_by_user_count;

        /// <summary>
        /// Average-style rating stored as a double next to the integer count of users who rated.
        /// </summary>
        [DataMember]
        public double rating;

        /// <summary>
        /// No constructor creates address, so it is null unless supplied.
        /// </summary>
        [DataMember]
        public ABAddressInfo address;

        public void SetDefaultValuesAndCleanData() { }
        public bool IsValid() {
            return true;
        }
    }

    [DataContract]
    public class AbIUserPermission {

        [DataMember]
        public bool password_expire;

        [DataMember]
        public bool allow_backdate;
        [DataMember]
        public bool allow_postdate;
        [DataMember]
        public int allow_backdays;
        [DataMember(IsRequired = false)]
        public int allow_backdays_view;
        [DataMember(IsRequired = false)]
        public int auto_logout_timer;
        [DataMember]
        public int allow_postdays;
        [DataMember]
        public bool multiple_financial_period;
        [DataMember]
        public bool access_main_dashboard;
        [DataMember]
        public bool access_opening_transaction;
        [DataMember]
        public bool master_modification;
        [DataMember(IsRequired = false)]
        public bool allow_change_in_sales_rate;
        [DataMember(IsRequired = false)]
        public bool allow_change_in_sales_discount;
        [DataMember(IsRequired = false)]
        public bool allow_voucher_configuration;
        [DataMember(IsRequired = false)]
        public bool disallow_desktop_access;
        [DataMember(IsRequired = false)]
        public bool disallow_web_access;
        [DataMember(IsRequired = false)]
        public bool disallow_mobile_access;
        [DataMember(IsRequired = false)]
        public bool allow_digital_signature;
        [DataMember(IsRequired = false)]
        public bool disallow_ui_config;
        [DataMember(IsRequired = false)]
        public bool disallow_widget;
        [DataMember(IsRequired = false)]
        public bool restrict_for_timing;
        [DataMember(IsRequired = false)]
        public int allowed_from_hour;
        [DataMember(IsRequired = false)]
        public int allowed_upto_hour;
        [DataMember(IsRequired = false)]
        public List<bool> allowed_weekdays;

        /// <summary>
        /// Created by the constructor; SetAsAdministrator writes into this existing object rather
        /// than replacing it.
        /// </summary>
        [DataMember]
        public ABUserPermissionDataSkip data_access;

        [DataMember]
        public AbUserCreationType user_creation_type;
        [DataMember(IsRequired = false)]
        public AbUserAccessType access_type;
        [DataMember(IsRequired = false)]
        public string company_name;
        [DataMember]
        public bool is_admin;

        [DataMember(IsRequired = false)]
        public AbMobileDashBoardType mobile_dashboard_type;
        [DataMember(IsRequired = false)]
        public AbIIDValue user_role;
        [DataMember]
        public List<AbModules> allowed_transaction_modules;
        [DataMember]
        public List<AbModules> allowed_report_modules;
        [DataMember]
        public List<AbMenuMaster> allowed_dashboard_modules;
        [DataMember]
        public List<AbDocumentRightBasedAction> allowed_document_action;
        [DataMember]
        public List<AbReportRightBasedAction> allowed_report_action;

        /// <summary>
        /// Creates data_access, an empty weekday list and user_role. The module and action lists
        /// stay null until SetAsAdministrator runs or a payload supplies them.
        /// </summary>
        public AbIUserPermission() {
            data_access = new ABUserPermissionDataSkip();
            allowed_weekdays = new List<bool>();
            user_role = new AbIIDValue();
        }
        /// <summary>
        /// Recreates user_role after deserialization when the payload omitted it; data_access and
        /// allowed_weekdays are not restored here.
        /// </summary>
        public void SetDefaultValuesAndCleanData() {
            if (user_role == null) { user_role = new AbIIDValue(); }
        }

        /// <summary>
        /// Overwrites the flags and lists with administrator rights. Back and post day limits both
        /// come from ABConvertBusiness.BackPostDaysRights, while allow_backdays_view and
        /// auto_logout_timer are reset to 0. Each list is replaced by a new one, so anything
        /// granted before is discarded.
        /// </summary>
        public void SetAsAdministrator() {
            user_creation_type = AbUserCreationType.Administrator;
            allow_backdays = ABConvertBusiness.BackPostDaysRights();
            allow_postdays = ABConvertBusiness.BackPostDaysRights();
            allow_backdays_view = 0;
            auto_logout_timer = 0;
            is_admin = true;
            multiple_financial_period = true;
            access_main_dashboard = true;
            access_opening_transaction = true;
            master_modification = true;
            allow_change_in_sales_rate = true;
            allow_voucher_configuration = true;
            disallow_desktop_access = false;
            disallow_web_access = false;
            disallow_mobile_access = false;
            disallow_ui_config = false;
            disallow_widget = false;
            allow_digital_signature = false;
            allow_change_in_sales_discount = true;
            // Configure module right
            Array module_values = Enum.GetValues(typeof(AbModules));
            // Grants every value that Enum.GetValues returns for AbModules, so a module added to
            // the enum later is included without changing this code. The document and report
            // action lists are built the same way.
            allowed_transaction_modules = new List<AbModules>();
            foreach (AbModules module in module_values) { allowed_transaction_modules.Add(module); }
            Array document_action_values = Enum.GetValues(typeof(AbDocumentRightBasedAction));
            allowed_document_action = new List<AbDocumentRightBasedAction>();
            foreach (AbDocumentRightBasedAction action in document_action_values) { allowed_document_action.Add(action); }
            // Report rights use the same AbModules enum, so the report module list ends up
            // identical to the transaction module list.
            Array report_module_values = Enum.GetValues(typeof(AbModules));
            allowed_report_modules = new List<AbModules>();
            foreach (AbModules module in report_module_values) { allowed_report_modules.Add(module); }
            Array report_action_values = Enum.GetValues(typeof(AbReportRightBasedAction));
            allowed_report_action = new List<AbReportRightBasedAction>();
            foreach (AbReportRightBasedAction action in report_action_values) { allowed_report_action.Add(action); }
            // Unlike the other lists, dashboards are not taken from the whole enum: exactly these
            // four AbMenuMaster entries are granted.
            allowed_dashboard_modules = new List<AbMenuMaster>();
            allowed_dashboard_modules.Add(AbMenuMaster.CustomerDashboard);
            allowed_dashboard_modules.Add(AbMenuMaster.VendorDashboard);
            allowed_dashboard_modules.Add(AbMenuMaster.FinanceDashboard);
            allowed_dashboard_modules.Add(AbMenuMaster.abCRM_DashBoard);
            // Throws if data_access is null, which can happen on a deserialized instance because
            // neither the constructor nor SetDefaultValuesAndCleanData supplies it there.
            data_access.data_availabilty = AbUserDataAvailability.All;
            data_access.hide_production_costing = false;
        }
        public bool IsValid() {
            return true;
        }
    }

    [DataContract]
    public class AbIBlogInformation {
        [DataMember]
        public string title;
        [DataMember]
        public string description;
        [DataMember]
        public byte[] image;
        [DataMember]
        public string partner_code;
        [DataMember]
        public string submitted_by;
        [DataMember]
        public string post_date;
        [DataMember]
        public int approval_status;
        [DataMember]
        public int type;
        [DataMember]
        public int read_count;
        public void SetDefaultValuesAndCleanData() { }
        public bool IsValid() {
            return true;
        }
    }
    [DataContract]
    public class AbICouponItemDetail {
        [DataMember]
        public string item_id;
        [DataMember]
        public double qty;
        [DataMember]
        public double rate;
        [DataMember]
        public double amount;
        [DataMember]
        public double discount;
    }
    [DataContract]
    public class AB_MRP_Qty {
        [DataMember]
        public double mrp;
        [DataMember]
        public double sales_rate;
        [DataMember]
        public double wholesales_rate;
        [DataMember]
        public double dealer_rate;
        [DataMember]
        public double qty;
        /// <summary>
        /// Copies the five values in parameter order. The class has no parameterless constructor,
        /// which DataContractSerializer does not need, since it does not call constructors.
        /// </summary>
        public AB_MRP_Qty(double _mrp, double _sales_rate, double _wholesales_rate, double _dealer_rate, double _qty) {
            mrp = _mrp;
            sales_rate = _sales_rate;
            wholesales_rate = _wholesales_rate;
            dealer_rate = _dealer_rate;
            qty = _qty;
        }
    }
    [DataContract]
    public class CRMExpenseClaimApprovalInfo {
        [DataMember]
        public string id;
        [DataMember]
        public string approval_remark;
    }
    /// <summary>
    /// Request body made of three nested parts; audioConfig keeps its mixed-case name in the
    /// serialized output because DataMember has no Name override.
    /// </summary>
    [DataContract]
    public class AbITextToSpeech {
        [DataMember]
        public AbITextToSpeech_input input;
        [DataMember]
        public AbITextToSpeech_voice voice;
        [DataMember]
        public AbITextToSpeech_audio audioConfig;
    }
    [DataContract]
    public class AbITextToSpeech_input {
        [DataMember]
        public string text;
    }
    [DataContract]
    public class AbITextToSpeech_voice {
        /// <summary>
        /// languageCode and ssmlGender are serialized under these exact camel-case names, matching
        /// the format the request body needs.
        /// </summary>
        [DataMember]
        public string languageCode;
        [DataMember]
        public string name;
        [DataMember]
        public string ssmlGender;
    }
    [DataContract]
    public class AbITextToSpeech_audio {
        [DataMember]
        public string audioEncoding;
    }
}
