/*
 * Defines the data contracts for website enquiries, feedback, question and answer threads, partner
 * applications, profiles, onboarding and leads, test answers, training and webinar requests, and
 * countries. They are plain field holders with no logic beyond a few initializers and
 * constructors. Types refer to each other only through AbIQuestionWithAnswer, which bundles an
 * AbIQuestion with its list of AbIAnswer, and through the AbIIDValue that records who asked a
 * question.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Enquiry from a prospect: contact details, company name and size, newsletter choice, and
    /// optional UTM campaign tags.
    /// </summary>
    [DataContract]
    public class AbIEnquiry
    {        
        [DataMember]
        public string email;

        [DataMember]
        public string phone_no;

        [DataMember]
        public string name;

        [DataMember]
        public string description;

        [DataMember]
        public bool required_news_letter;

		[DataMember]
		public string company;

        /// <summary>
        /// These string.Empty initializers run only when the object is built in code; a serializer
        /// that skips constructors, as DataContractSerializer does, leaves a missing tag null, so
        /// readers should handle both null and empty.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string utm_source = string.Empty;

        [DataMember(IsRequired = false)]
        public string utm_medium = string.Empty;

        [DataMember(IsRequired = false)]
        public string utm_campaign = string.Empty;

        [DataMember(IsRequired = false)]
        public string utm_creative = string.Empty;

        /// <summary>
        /// Employee count is a whole number, while turnover is a double.
        /// </summary>
        [DataMember]
        public int no_of_employee;

        [DataMember]
        public double turnover;
        
        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
    }

    /// <summary>
    /// Question posted by a user; question_date is a string, so its format is whatever the sender
    /// supplies and nothing here parses it.
    /// </summary>
    [DataContract]
    public class AbIQuestion
    {
        [DataMember]
        public string subject;

        [DataMember]
        public string description;

        [DataMember]
        public string submitted_by;

        [DataMember]
        public string question_date;

        [DataMember]
        public AbIIDValue user;

        /// <summary>
        /// user starts as an empty AbIIDValue so a newly built question exposes it; an instance
        /// deserialized without the member and without this constructor keeps it null.
        /// </summary>
        public AbIQuestion()
        {
            this.user = new AbIIDValue();
        }

        public void SetDefaultValuesAndCleanData()
        {            
        }

        public bool IsValid()
        {
            return true;
        }        
    }

	/// <summary>
	/// Feedback form content with the same contact fields as AbIEnquiry, but a single message
	/// instead of company size, turnover and UTM data.
	/// </summary>
	[DataContract]
	public class AbIFeedback
	{
        [DataMember]
        public string name;

        [DataMember]
        public string phone_no;

		[DataMember]
		public string email;

		[DataMember]
		public string company;

		[DataMember]
		public string message;

        [DataMember]
        public bool required_news_letter;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
    }    

    /// <summary>
    /// Extended partner application: contact, location, business, tax and bank details,
    /// descriptions of the practice and services, the managing user's id, and a photo as raw bytes.
    /// </summary>
    [DataContract]
    public class AbIPartnerExtension
    {
        [DataMember]
        public string id;

        [DataMember]
        public string website;

        [DataMember]
        public int year_in_business;

        [DataMember]
        public int no_of_customer;

        [DataMember]
        public string first_name;

        [DataMember]
        public string last_name;

        [DataMember]
        public string email;

        [DataMember]
        public string primary_phone;

        [DataMember]
        public string alternate_phone;

        [DataMember(IsRequired = false)]
        public string city;

        [DataMember(IsRequired = false)]
        public string state;

        [DataMember(IsRequired = false)]
        public string country;

        [DataMember(IsRequired = false)]
        public string pincode;

        /// <summary>
        /// Longitude and latitude travel as strings and are not validated or converted here.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string longitude;

        [DataMember(IsRequired = false)]
        public string latitude;

        [DataMember]
        public string company_name;

        [DataMember]
        public string web_address;

        [DataMember]
        public string type_of_industry;

        [DataMember]
        public double annual_turnover;

        [DataMember]
        public string office_address;

        [DataMember]
        public string pan_no;

        [DataMember]
        public string gst_no;

        [DataMember]
        public string bank_name;

        [DataMember]
        public string bank_account_holder_name;

        [DataMember]
        public string account_no;

        [DataMember]
        public string account_type;

        [DataMember]
        public string ifsc_code;

        [DataMember]
        public string bank_branch;

        [DataMember]
        public string about_practice;

        [DataMember]
        public string certification;

        [DataMember]
        public string professional_designation;

        [DataMember]
        public string accounting_service;

        [DataMember]
        public string product_service;

        [DataMember]
        public string about_clients;

        [DataMember]
        public string alignbooks_service;

        [DataMember]
        public string manager_id;

        [DataMember]
        public byte[] image;
    }

    /// <summary>
    /// Partner details for display, adding separate support contact fields; image is raw bytes, as
    /// in AbIPartnerExtension.
    /// </summary>
    [DataContract]
    public class AbIPartnerProfile
    {
        [DataMember]
        public string id;

        [DataMember]
        public string first_name;

        [DataMember]
        public string last_name;

        [DataMember]
        public string email;

        [DataMember]
        public string phone_no;

        [DataMember(IsRequired = false)]
        public string support_contact_person;

        [DataMember(IsRequired = false)]
        public string support_email;

        [DataMember(IsRequired = false)]
        public string support_phone_no;

        [DataMember(IsRequired = false)]
        public string city;

        [DataMember(IsRequired = false)]
        public string state;

        [DataMember(IsRequired = false)]
        public string country;

        [DataMember]
        public string company_name;

        [DataMember(IsRequired =false)]
        public string pincode;

        [DataMember(IsRequired = false)]
        public string longitude;

        [DataMember(IsRequired = false)]
        public string latitude;

        [DataMember]
        public string website;

        [DataMember]
        public byte[] image;

        [DataMember]
        public string about_practice;

        [DataMember]
        public string office_address;

        [DataMember]
        public string product_service;
    }

    /// <summary>
    /// Full onboarding record for a partner: identity, its own partner code and the code of the
    /// partner it sits under, business and bank details, payment, commission terms, login, staged
    /// approvals and category.
    /// </summary>
    [DataContract]
    public class AbIPartnerOnboarding
    {
        [DataMember]
        public string id;

        [DataMember]
        public string company_name;

        [DataMember]
        public string partner_code;

        [DataMember]
        public string under_partner_code;

        [DataMember]
        public string website;

        [DataMember]
        public int year_in_business;

        [DataMember]
        public int no_of_customer;

        [DataMember]
        public string first_name;

        [DataMember]
        public string last_name;

        [DataMember]
        public string email;

        [DataMember]
        public string phone_no;

        [DataMember(IsRequired = false)]
        public string city;

        [DataMember(IsRequired = false)]
        public string state;

        [DataMember(IsRequired = false)]
        public string country;

        [DataMember(IsRequired = false)]
        public string pincode;

        [DataMember(IsRequired = false)]
        public string longitude;

        [DataMember(IsRequired = false)]
        public string latitude;

        [DataMember]
        public string web_address;

        [DataMember]
        public string type_of_industry;

        [DataMember]
        public double annual_turnover;

        [DataMember]
        public string office_address;

        [DataMember]
        public string pan_no;

        [DataMember]
        public string gst_no;

        [DataMember]
        public string bank_name;

        [DataMember]
        public string bank_account_holder_name;

        [DataMember]
        public string account_no;

        [DataMember]
        public string account_type;

        [DataMember]
        public string ifsc_code;

        [DataMember]
        public string bank_branch;

        /// <summary>
        /// payment_mode is optional, so when it is absent the field holds the AbPaymentMode zero
        /// value.
        /// </summary>
        [DataMember]
        public double payment_amount;

        [DataMember(IsRequired =false)]
        public AbPaymentMode payment_mode;

        [DataMember]
        public string cheque_no;

        [DataMember]
        public string about_practice;

        [DataMember]
        public string certification;

        [DataMember]
        public string professional_designation;

        [DataMember]
        public string accounting_service;

        [DataMember]
        public string product_service;

        [DataMember]
        public string about_clients;

        [DataMember]
        public string alignbooks_service;
        
        /// <summary>
        /// Unlike the byte[] images in the profile and extension types, every onboarding image,
        /// including the identity and certificate images, is carried as a string.
        /// </summary>
        [DataMember]
        public string image;

        [DataMember]
        public string aadhar_image;

        [DataMember]
        public string pan_image;

        [DataMember]
        public string gst_certificate_image;

        /// <summary>
        /// First-sale and renewal commission are separate optional doubles held next to rate_type;
        /// this class does not combine them.
        /// </summary>
        [DataMember(IsRequired =false)]
        public double commission_rate;

        [DataMember(IsRequired =false)]
        public double renewal_commission_rate;

        [DataMember(IsRequired =false)]
        public AbPartnerRateType rate_type;

        [DataMember]
        public bool inactive;

        [DataMember]
        public string login_id;

        [DataMember]
        public string password;
        [DataMember]
        public string manager_id;

        /// <summary>
        /// Approval is recorded as three flags, facilitator, finance and head, each paired with its
        /// own remark; nothing in this class enforces an order among them.
        /// </summary>
        [DataMember]
        public bool facilitator_approved;
        [DataMember]
        public string facilitator_approval_remark;
        [DataMember]
        public bool finance_approved;
        [DataMember]
        public string finance_approval_remark;
        [DataMember]
        public bool head_approved;
        [DataMember]
        public string head_approval_remark;
        [DataMember]
        public AbPartnerCategoryMode category;
    }

    /// <summary>
    /// Lead logged against a partner enterprise; lead_status is a bare int with no enum here, and
    /// location is held by name rather than by id.
    /// </summary>
    [DataContract]
    public class AbIPartnerLead
    {
        [DataMember]
        public string id;

        [DataMember]
        public string first_name;

        [DataMember]
        public string last_name;

        [DataMember]
        public string phone;

        [DataMember]
        public string email;

        [DataMember]
        public string company_name;

        [DataMember]
        public string business_nature;

        [DataMember]
        public string country_name;

        [DataMember]
        public string state_name;

        [DataMember]
        public string city_name;

        [DataMember]
        public int lead_status;

        [DataMember]
        public string partner_enterprise_id;
    }

    /// <summary>
    /// One answer in a test: the question id and the chosen option as an int.
    /// </summary>
    [DataContract]
    public class AbITestAnswer
    {
        [DataMember]
        public string question_id;

        [DataMember]
        public int answer_option;
    }

    /// <summary>
    /// Training request; the requested date and time slot are free strings, not DateTime values.
    /// </summary>
    [DataContract]
    public class AbITrainingInfo
    {
        [DataMember]
        public string topic;

        [DataMember]
        public string requested_date;

        [DataMember]
        public string requested_time_slot;

        [DataMember]
        public string requester_name;

        [DataMember]
        public string business_name;

        [DataMember]
        public string email;

        [DataMember]
        public string phone;
    }

    /// <summary>
    /// Webinar registration, tied to a session by schedule_id.
    /// </summary>
    [DataContract]
    public class AbIWebnairsRegistration
    {
        [DataMember]
        public string id;

        [DataMember]
        public string schedule_id;

        [DataMember]
        public string name;

        [DataMember]
        public string business_name;

        [DataMember]
        public string email;

        [DataMember]
        public string phone;
    }

    /// <summary>
    /// Answer to a question, linked through question_id; answer_date is a string, like
    /// question_date.
    /// </summary>
    [DataContract]
    public class AbIAnswer
    {
        [DataMember]
        public string question_id;

        [DataMember]
        public string description;

        [DataMember]
        public string submitted_by;

        [DataMember]
        public string answer_date;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
    }

    /// <summary>
    /// Groups a question with its answers; answer has no initializer and no constructor fills it,
    /// so it stays null until assigned or deserialized.
    /// </summary>
    [DataContract]
    public class AbIQuestionWithAnswer
    {
        [DataMember]
        public string question_id;

        [DataMember]
        public AbIQuestion question;

        [DataMember]
        public List<AbIAnswer> answer;
    }

    /// <summary>
    /// Country reference holding only an id and a code.
    /// </summary>
    [DataContract]
    public class AbICountry
    {
        [DataMember]
        public string id;

        [DataMember]
        public string code;
    }
}
