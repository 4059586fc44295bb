/*
 * Holds a leave encashment voucher: an employee, a leave code, a number of days with a rate and an
 * amount, dated and numbered. SetDefaultValuesAndCleanData fills a missing id, voucher_number and
 * common_property. IsValid checks the required fields in a fixed order. GetVoucherDetail copies
 * id, number, date, employee and amount into the approval record. The amount is stored as
 * supplied, and nothing here derives it from days and rate.
 */
using System.Runtime.Serialization;
using System;

namespace FenviBex
{
    [DataContract]
    public class AbLeaveEncashment : IABAPIClasses
    {

        // Master

        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue employee;

        [DataMember]
        public AbIIDValue leave_code;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public double days;

        [DataMember]
        public double rate;

        [DataMember]
        public double amount;

        [DataMember]
        public AbITransactionCommonPorperies common_property;


        public AbLeaveEncashment()
        {
            voucher_number = new AbIVoucherNumbering();
            employee = new AbIIDValue();
            leave_code = new AbIIDValue();
            common_property = new AbITransactionCommonPorperies();
        }

        /// <summary>
        /// Unlike the employee remark, this voucher also passes amount on. voucher_number and
        /// employee must be non-null because vno and id are read directly.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo()
            {
                vid = this.id,
                vno = this.voucher_number.vno,
                vtype = master_type,
                vdate = this.vdate,
                employee_id = this.employee.id,
                amount = this.amount,
            };
           
            return voucher_detail;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }

            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }
            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }
        }

        /// <summary>
        /// Checks stop at the first failure, in this order: employee GUID, date, leave code, days.
        /// days goes through ABConvert.ToInt32, and any result of zero or below fails with the same
        /// "Days cannot be zero" message, so a negative count is rejected too.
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
            // The leave code is tested by converting it to a Guid and comparing with Guid.Empty,
            // not through IsValidGUID as the employee is.
            if (ABConvert.ToGuid(leave_code.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Leave code can not be left blank");
            }
            if (ABConvert.ToInt32(days) <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Days cannot be zero");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }


    }
}
