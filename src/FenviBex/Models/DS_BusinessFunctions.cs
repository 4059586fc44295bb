/*
 * Data contracts for CRM records: release notes, daily work reports with activity lines and lead
 * contacts, and expense claim lines with a travel breakdown. Parent objects keep their child rows
 * in lists. Constructors create reference fields and lists so new instances start non-null, but
 * deserialized instances are built without constructors and can still carry nulls.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Release note entry classified by type, module, category and sub-category enums, with its
    /// date kept as a string.
    /// </summary>
    [DataContract]
    public class ABCRMReleaseNote
    {
        [DataMember]
        public string id;
        [DataMember]
        public string release_date;
        [DataMember]
        public AbReleaseNoteType release_type;
        [DataMember]
        public AbReleaseNoteModule module;
        [DataMember]
        public AbReleaseNoteCategory category;
        [DataMember]
        public AbReleaseNoteSubCategory sub_category;
        [DataMember]
        public string description;
    }
    //----------------------------------------------------
    //Date:-26 Dec 2017
    //Add Class for CRM Daily Work Report
    //----------------------------------------------------
    [DataContract]
    public class ABCRMDailyWorkReport
    {
        /// <summary>
        /// Report header holding id, the new_mode flag, the vdate string, the vno number and the
        /// reporting user, with its activity lines in detail.
        /// </summary>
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
        public List<ABCRMDailyWorkReportDetail> detail;

        public ABCRMDailyWorkReport()
        {
            user = new AbIIDValue();
            detail = new List<ABCRMDailyWorkReportDetail>();
        }
    }

    [DataContract]
    public class ABCRMDailyWorkReportDetail
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbDWR_Activity activity;
        /// <summary>
        /// sub_activity is stored as an int, and sub_activity_name is an optional companion that
        /// incoming data may omit.
        /// </summary>
        [DataMember]
        public int sub_activity;
        [DataMember(IsRequired = false)]
        public string sub_activity_name;
        [DataMember]
        public int nos;
        [DataMember]
        public string remark;
        [DataMember]
        public AbIIDValue partner;
        [DataMember]
        public string association_name;
        [DataMember]
        public string association_phone;
        [DataMember]
        public ABBusinessType association_industry;
        [DataMember]
        public string subject;
        [DataMember]
        public int no_of_attendees;
        [DataMember]
        public double hours;
        /// <summary>
        /// Lead contacts gathered for this activity line, each a name and phone pair.
        /// </summary>
        [DataMember]
        public List<ABCRMDailyWorkReportLeadDetail> lead_detail;

        /// <summary>
        /// Creates partner and an empty lead_detail list, so leads can be added to a new detail
        /// line without a null check.
        /// </summary>
        public ABCRMDailyWorkReportDetail()
        {
            partner = new AbIIDValue();
            lead_detail = new List<ABCRMDailyWorkReportLeadDetail>();
        }
    }

    //----------------------------------------------------
    //Date:-02 Jan 2018
    //Add Class for daily work report lead
    //----------------------------------------------------
    [DataContract]
    public class ABCRMDailyWorkReportLeadDetail
    {
        [DataMember]
        public string name;
        [DataMember]
        public string phone_no;
    }

    // -------------------------------------------
    //Date:-03 Jan 2018
    //Add CRM Expense Claim
    // -------------------------------------------
    [DataContract]
    public class ABCRMExpenseClaimDetail
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbIIDValue expense_head;
        [DataMember]
        public ABCRMExpenseClaimTravelDetail travel_info;
        [DataMember]
        public double amount;
        [DataMember]
        public string remark;
        [DataMember]
        public List<FenviBexAttachment> attachment_list;

        /// <summary>
        /// Creates expense_head and travel_info but not attachment_list, which stays null on a new
        /// instance until it is assigned.
        /// </summary>
        public ABCRMExpenseClaimDetail()
        {
            expense_head = new AbIIDValue();
            travel_info = new ABCRMExpenseClaimTravelDetail();
        }
    }
    [DataContract]
    public class ABCRMExpenseClaimTravelDetail
    {
        [DataMember]
        public string from_place;
        [DataMember]
        public string to_place;
        [DataMember]
        public string from_date;
        [DataMember]
        public string to_date;
        [DataMember]
        public int days;
        [DataMember]
        public double stay_expense;
        [DataMember]
        public double food_expense;
        [DataMember]
        public double local_conveyance;
        [DataMember]
        public double other_expense;
        /// <summary>
        /// Stored as given; nothing in this class derives it from the stay, food, local conveyance
        /// and other expense fields.
        /// </summary>
        [DataMember]
        public double total_expense;
    }
}
