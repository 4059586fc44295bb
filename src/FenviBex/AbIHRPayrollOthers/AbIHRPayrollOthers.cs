/*
 * Holds one serializable set of payroll settings and reports how two such sets differ. The
 * settings cover attendance, leave deduction, weekly offs, timesheet options, project-attribute
 * selections and two lists of custom fields. The constructor and SetDefaultValuesAndCleanData both
 * make sure each custom-field list has at least five entries. The second method matters after
 * deserialization, because DataContractSerializer does not run constructors, so those lists can
 * arrive null or short. CompareWith builds a readable change log from the fields and hands integer
 * and list differences to FenviBexFunction.GetDiffence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIHRPayrollOthers
    {
        #region Class Members

        [DataMember]
        public ABAttendance attendance;
        [DataMember]
        public ABLeaveDeductionBasedOn leave_deduction_based_on;
        [DataMember]
        public int no_of_days;
        [DataMember]
        public ABPaySuppressHolidayWOffFor suppress_wo_holiday_for;
        [DataMember]
        public int payroll_cutoff_date;
        /// <summary>
        /// When an optional member is missing from the serialized data, it keeps its type's default
        /// value instead of failing deserialization.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ABDayOfWeek first_weekly_off;
        [DataMember(IsRequired = false)]
        public ABDayOfWeek second_weekly_off;
        
        [DataMember(IsRequired = false)]
        public ABTimesheetInputMode timesheet_input_mode;
        [DataMember(IsRequired = false)]
        public ABTimesheetBillingOption timesheet_billing_option;

        [DataMember(IsRequired = false)]
        public ABOffCompensateMode off_compensate_mode;

        /// <summary>
        /// Holds attribute codes as text. The IsApplicable methods test a code with a substring
        /// match, so stored text "12" also matches codes "1" and "2".
        /// </summary>
        [DataMember(IsRequired = false)]
        public string salary_allocation_project_attributes;
        [DataMember(IsRequired = false)]
        public string applicable_project_attributes_in_timesheet;

        [DataMember(IsRequired = false)]
        public ABAttendanceIntegrationDBType attendance_integration_db_type;
        [DataMember(IsRequired = false)]
        public ABSalaryPostingBranch salary_posting_branch;

        [DataMember]
        public List<ABCustomFields> employee_master_udf;

        [DataMember(IsRequired = false)]
        public List<ABCustomFields> timesheet_attribute;
        #endregion

        #region Member Functions

        /// <summary>
        /// Starts each custom-field list with five empty entries so callers can index slots 0 to 4
        /// straight away.
        /// </summary>
        public AbIHRPayrollOthers()
        {
            this.employee_master_udf = new List<ABCustomFields>();

            for (int i = 1; i <= 5; i++)
                this.employee_master_udf.Add(new ABCustomFields());

            this.timesheet_attribute = new List<ABCustomFields>();

            for (int i = 1; i <= 5; i++)
                this.timesheet_attribute.Add(new ABCustomFields());
        }
        /// <summary>
        /// Returns false when the selection string is null. Otherwise it returns true if the text
        /// form of the attribute's hash code appears anywhere in the string.
        /// </summary>
        public bool IsApplicableProjectAttributeInTimeSheet(ABProjectAttribute attribute)
        {
            return this.applicable_project_attributes_in_timesheet != null && this.applicable_project_attributes_in_timesheet.Contains(attribute.GetHashCode().ToString());
        }
        public bool IsApplicableProjectAttributeInSalaryAllocation(ABProjectAttribute attribute)
        {
            return this.salary_allocation_project_attributes != null && this.salary_allocation_project_attributes.Contains(attribute.GetHashCode().ToString());
        }
        /// <summary>
        /// Only pads the lists and never trims them. A list with 2 entries gets 3 added: i=3, 4 and
        /// 5 each find Count below i and append one. A list with 7 entries is left as it is.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.employee_master_udf == null)
                this.employee_master_udf = new List<ABCustomFields>();

            for (int i = 1; i <= 5; i++)
                if (this.employee_master_udf.Count < i)
                    this.employee_master_udf.Add(new ABCustomFields());


            if (this.timesheet_attribute == null)
                this.timesheet_attribute = new List<ABCustomFields>();

            for (int i = 1; i <= 5; i++)
                if (this.timesheet_attribute.Count < i)
                    this.timesheet_attribute.Add(new ABCustomFields());
        }

        /// <summary>
        /// Accepts every configuration; no field is checked.
        /// </summary>
        public Boolean IsValid()
        {
            return true;
        }
        /// <summary>
        /// Treats compare_with as the old state and this object as the new one, so each line reads
        /// "[old] to [new]". Each reported line starts with a space and ends with
        /// Environment.NewLine, and the method returns an empty string when nothing differs.
        /// </summary>
        public string CompareWith(AbIHRPayrollOthers compare_with)
        {
            string msg = "";

            // A null baseline becomes a fresh default instance, so every setting that differs from
            // its default shows up as a change.
            if (compare_with == null)
                compare_with = new AbIHRPayrollOthers();

            if (this.attendance != compare_with.attendance)
                msg += " Attendance: [" + compare_with.attendance + "] to [" + attendance + "]" + Environment.NewLine;

            if (this.leave_deduction_based_on != compare_with.leave_deduction_based_on)
                msg += " Leave Deduction Based On: [" + compare_with.leave_deduction_based_on + "] to [" + leave_deduction_based_on + "]" + Environment.NewLine;

            // Integer and list differences use FenviBexFunction.GetDiffence, which returns the
            // text to append for that field.
            msg += FenviBexFunction.GetDiffence(this.no_of_days, compare_with.no_of_days, "No of Days");

            if (this.suppress_wo_holiday_for != compare_with.suppress_wo_holiday_for)
                msg += " Suppress Weekly Off/ Holiday For: [" + compare_with.suppress_wo_holiday_for + "] to [" + suppress_wo_holiday_for + "]" + Environment.NewLine;

            msg += FenviBexFunction.GetDiffence(this.payroll_cutoff_date, compare_with.payroll_cutoff_date, "Payroll Cutoff Date");

            if (this.first_weekly_off != compare_with.first_weekly_off)
                msg += " First Weekly Off: [" + compare_with.first_weekly_off + "] to [" + first_weekly_off + "]" + Environment.NewLine;

            if (this.second_weekly_off != compare_with.second_weekly_off)
                msg += " Second Weekly Off: [" + compare_with.second_weekly_off + "] to [" + second_weekly_off + "]" + Environment.NewLine;

            if (this.timesheet_input_mode != compare_with.timesheet_input_mode)
                msg += " Timesheet Input Mode: [" + compare_with.timesheet_input_mode + "] to [" + timesheet_input_mode + "]" + Environment.NewLine;

            if (this.timesheet_billing_option != compare_with.timesheet_billing_option)
                msg += " Timesheet Billing Option: [" + compare_with.timesheet_billing_option + "] to [" + timesheet_billing_option + "]" + Environment.NewLine;


            if (this.off_compensate_mode != compare_with.off_compensate_mode)
                msg += " Off Compensate Mode: [" + compare_with.off_compensate_mode + "] to [" + off_compensate_mode + "]" + Environment.NewLine;

            if (this.attendance_integration_db_type != compare_with.attendance_integration_db_type)
                msg += " Attendance Integration DB Type: [" + compare_with.attendance_integration_db_type + "] to [" + attendance_integration_db_type + "]" + Environment.NewLine;

            if (this.salary_posting_branch != compare_with.salary_posting_branch)
                msg += " Salary Posting Branch: [" + compare_with.salary_posting_branch + "] to [" + salary_posting_branch + "]" + Environment.NewLine;

            // String != compares by value, so a null string against an empty one still counts as a
            // change and is logged.
            if (this.salary_allocation_project_attributes != compare_with.salary_allocation_project_attributes)
                msg += " Salary Allocation Project Attributes: [" + compare_with.salary_allocation_project_attributes + "] to [" + salary_allocation_project_attributes + "]" + Environment.NewLine;

            if (this.applicable_project_attributes_in_timesheet != compare_with.applicable_project_attributes_in_timesheet)
                msg += " Applicable Project Attributes In Timesheet: [" + compare_with.applicable_project_attributes_in_timesheet + "] to [" + applicable_project_attributes_in_timesheet + "]" + Environment.NewLine;

            // The custom-field lists are compared by GetDiffence rather than inline, since each
            // holds several entries.
            msg += FenviBexFunction.GetDiffence(this.employee_master_udf, compare_with.employee_master_udf, "Employee Master UDF");
            msg += FenviBexFunction.GetDiffence(this.timesheet_attribute, compare_with.timesheet_attribute, "Timesheet Attribute");
           
            return msg;
        }
        #endregion
    }
}
