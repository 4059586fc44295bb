/*
 * Holds one leave application as DataContract members: employee, dates, voucher number, notes and
 * a single leave detail. SetDefaultValuesAndCleanData assigns a missing id and replaces null
 * voucher-number, detail and common-property objects. IsValid checks the employee, the date and
 * the detail's leave code. GetVoucherDetail builds an approval summary whose text joins the
 * employee name with the detail's own summary.
 */
using System.Runtime.Serialization;
using System;

namespace FenviBex
{
    [DataContract]
    public class AbLeaveApplication : IABAPIClasses
    {

        // Master

        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue employee;

        [DataMember]
        public string vdate;

        [DataMember]
        public string resume_date;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string narration;

        [DataMember]
        public string remark_to_finance;

        [DataMember]
        public AbLeaveApplicationDetail detail;

        [DataMember]
        public AbITransactionCommonPorperies common_property;


        /// <summary>
        /// Allocates the nested objects so employee, detail and voucher_number can be dereferenced
        /// straight away.
        /// </summary>
        public AbLeaveApplication()
        {
            voucher_number = new AbIVoucherNumbering();
            employee = new AbIIDValue();
            detail = new AbLeaveApplicationDetail();
            common_property = new AbITransactionCommonPorperies();
        }

        /// <summary>
        /// Gets the detail's summary from detail.GetVoucherDetail and puts the employee name in
        /// front of it. The party category is always empty.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo();
            voucher_detail.vid = this.id;
            voucher_detail.vno = this.voucher_number.vno;
            voucher_detail.vdate = this.vdate;
            voucher_detail.vtype = master_type;
            voucher_detail.employee_id = this.employee.id;
            voucher_detail.party_category_id = "";
            string detail_text = "";
            detail_text = detail_text + "Emp: " + this.employee.name + ", " + detail.GetVoucherDetail(master_type).voucher_detail ;
            // Removes commas only at the very end of the text, e.g. "Emp: Ann, Sick leave,"
            // becomes "Emp: Ann, Sick leave".
            detail_text = detail_text.TrimEnd(',');
            voucher_detail.voucher_detail = detail_text;
            return voucher_detail;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Keeps an existing id; only one that converts to Guid.Empty gets a new Guid.
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }

            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }
            if (detail == null)
            {
                detail = new AbLeaveApplicationDetail();
            }
            if(common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }
        }



        /// <summary>
        /// Returns the first failure among employee, date and leave code. The leave code is read
        /// through detail, so detail must not be null; SetDefaultValuesAndCleanData makes sure it
        /// is set.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retObject = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (!AbValidateData.IsValidGUID(this.employee.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Employee cannot be left blank");
            }
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }
            if (ABConvert.ToGuid(detail.leave_code.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Leave code can not be left blank");
            }            
            
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }


    }
}
