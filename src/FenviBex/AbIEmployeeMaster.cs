/*
 * Employee master record serialized as a data contract: personal details, two addresses, identity
 * documents, ESI, PF, tax and welfare flags, bank details, salary, posting, experience,
 * qualification and leave lists, user-defined fields and attachments. The constructor creates the
 * nested objects and lists. SetDefaultValuesAndCleanData recreates any of them found null,
 * supplies an id and pads udf_list to five entries. IsValid checks the name, the email and, when
 * ESI applies, the ESI fields, then defers to posting.IsValid and returns the first failure it
 * meets.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIEmployeeMaster : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;

        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public System.Collections.Generic.List<AbIFLName> fl_names;
        [DataMember]
        public string father_name;
        [DataMember]
        public string mother_name;
        [DataMember]
        public int marital_status;
        [DataMember]
        public string dob;
        [DataMember]
        public string spouse_name;
        [DataMember]
        public int sex;
        [DataMember]
        public string anniversary;
        [DataMember]
        public int blood_group;
        [DataMember]
        public string religion;
        [DataMember]
        public string nationality;
        [DataMember]
        public string card_no;
        [DataMember]
        public byte[] image;
        [DataMember(IsRequired = false)]
        public string image_url;
        [DataMember]
        public ABAddressInfo temp_address;
        [DataMember]
        public ABAddressInfo permanent_address;
        [DataMember]
        public string emergency_contact_name;
        [DataMember]
        public string relation;
        [DataMember]
        public string cell_no;
        [DataMember]
        public string phone_no;
        [DataMember]
        public string emailid;
        [DataMember]
        public int city_type;
        [DataMember]
        public string joining_date;
        [DataMember]
        public string confirmation_date;
        [DataMember]
        public string left_date;
        [DataMember]
        public int probation_months;
        [DataMember]
        public int notice_days;
        [DataMember]
        public int salary_wages;
        [DataMember]
        public string sourcing;
        [DataMember]
        public AbIIDValue skill_set;
        [DataMember(IsRequired = false)]
        public AbIIDValue billing_item;
        [DataMember]
        public string pan_no;
        [DataMember]
        public string uan_no;
        [DataMember]
        public string voter_card_no;
        [DataMember]
        public string civil_id_no;
        [DataMember]
        public string aadhar_card_no;
        [DataMember]
        public string passport_no;
        [DataMember]
        public string dl_no;
        [DataMember]
        public string visa_valid_upto;
        [DataMember]
        public string passport_valid_upto;
        [DataMember]
        public string dl_valid_upto;
        [DataMember]
        public bool esi_applicable;
        [DataMember]
        public string esi_no;
        [DataMember]
        public string esi_start_date;
        [DataMember]
        public bool pf_applicable;
        [DataMember]
        public string pf_no;
        [DataMember]
        public string pf_start_date;
        [DataMember]
        public bool prof_tax_applicable;
        [DataMember]
        public bool lwf_applicable;
        [DataMember(IsRequired = false)]
        public bool overtime_applicable;
        [DataMember]
        public AbIIDValue bank;
        [DataMember]
        public string bank_banrch;
        [DataMember]
        public string bank_ac_no;
        [DataMember]
        public string swift_code;
        [DataMember]
        public string ac_holder_name;

        [DataMember]
        public AbIEmployeeSalary salary;
        [DataMember]
        public AbIEmployeePosting posting;
        [DataMember]
        public System.Collections.Generic.List<AbIEmployeeExperience> experience;
        [DataMember]
        public System.Collections.Generic.List<AbIEmployeeQualification> qualification;
        [DataMember]
        public System.Collections.Generic.List<AbIEmployeeLeave> leaves;

        [DataMember]
        public bool allow_mobile_access;
        [DataMember]
        public string mobile_access_password;
        [DataMember(IsRequired = false)]
        public System.Collections.Generic.List<string> udf_list;
        [DataMember(IsRequired = false)]
        public System.Collections.Generic.List<AbAttachment> attachments;

        /// <summary>
        /// Pre-creates the nested objects and lists, so code working on a new employee can reach
        /// into addresses, salary, posting and the lists without null checks. The image array and
        /// the string fields stay null, and udf_list starts empty; the padding to five entries
        /// happens only in SetDefaultValuesAndCleanData.
        /// </summary>
        public AbIEmployeeMaster()
        {
            udf_list = new System.Collections.Generic.List<string>();
            temp_address = new ABAddressInfo();
            permanent_address = new ABAddressInfo();
            skill_set = new AbIIDValue();
            billing_item = new AbIIDValue();
            bank = new AbIIDValue();
            experience = new System.Collections.Generic.List<AbIEmployeeExperience>();
            qualification = new System.Collections.Generic.List<AbIEmployeeQualification>();
            leaves = new System.Collections.Generic.List<AbIEmployeeLeave>();
            salary = new AbIEmployeeSalary();
            posting = new AbIEmployeePosting();
 
            code_config = new ABMasterCodeConfig();
            fl_names = new System.Collections.Generic.List<AbIFLName>();
            attachments = new System.Collections.Generic.List<AbAttachment>();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        /// <summary>
        /// Brings a record into a consistent shape, for instance after deserialization by a
        /// serializer that does not run constructors, such as DataContractSerializer, which would
        /// leave these members null. It only adds missing values and never removes or shortens
        /// existing ones.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // An id that converts to Guid.Empty gets a fresh Guid string, while a usable id is
            // kept unchanged.
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }

            if (temp_address == null) temp_address = new ABAddressInfo();
            if (attachments == null) attachments = new System.Collections.Generic.List<AbAttachment>();
            if (permanent_address == null) permanent_address = new ABAddressInfo();
            if (experience == null) experience = new System.Collections.Generic.List<AbIEmployeeExperience>();
            if (qualification == null) qualification = new System.Collections.Generic.List<AbIEmployeeQualification>();
            if (leaves == null) leaves = new System.Collections.Generic.List<AbIEmployeeLeave>();
            if (salary == null) salary = new AbIEmployeeSalary();
            if (posting == null) posting = new AbIEmployeePosting();
          
            if (udf_list == null) udf_list = new System.Collections.Generic.List<string>();
            // Pads udf_list with empty strings up to five entries: a list of two gets three more,
            // a null list (already replaced above) gets five, and a list of five or more is left
            // as is.
            for (int i = udf_list.Count; i < 5; i++)
            {
                udf_list.Add(string.Empty);
            }

            if (code_config == null) code_config = new ABMasterCodeConfig();
            if (fl_names == null) fl_names = new System.Collections.Generic.List<AbIFLName>();
            if (bank == null) bank = new AbIIDValue();
            if (skill_set == null) skill_set = new AbIIDValue();
            if (billing_item == null) billing_item = new AbIIDValue();
        }

        /// <summary>
        /// Runs its checks in order and returns at the first failure, so a record with both a blank
        /// name and a bad email reports only the name. master_type and ui_mode are passed through
        /// to posting.IsValid.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }
            // A name of 51 characters fails and 50 passes; whitespace around the name counts
            // toward the length.
            if (name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }
            // Email is optional: only a non-blank value goes through AbValidateData.IsValidEmail,
            // so an empty or whitespace-only emailid passes.
            if (String.IsNullOrWhiteSpace(emailid) == false)
            {
                if (!AbValidateData.IsValidEmail(emailid))
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Email ");
                }
            }

            // The ESI number and start date are required only when esi_applicable is true; with it
            // false, both may be blank.
            if (esi_applicable)
            {
                if (string.IsNullOrWhiteSpace(esi_no))
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "ESI No cannot be left blank");
                }
                // A start date whose conversion yields ABConvert.DBMinimumDate counts as missing,
                // so this comparison acts as the blank check for the date string.
                if (ABConvert.ToDateTimeFromString(esi_start_date, "") == ABConvert.DBMinimumDate)
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "ESI Start Date cannot be left blank");
                }
            }

            // Posting validation runs last, after every check on the employee itself has passed,
            // and any non-Ok result from it is returned unchanged. It reads posting directly,
            // which the constructor and SetDefaultValuesAndCleanData make non-null.
            ABServiceRetObject ret = posting.IsValid(master_type, ui_mode);
            if (ret.ReturnCode != APIReturnCode.Ok) return ret;
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
