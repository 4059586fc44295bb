/*
 * Holds a remark recorded against an employee as a numbered, dated voucher, rated positive or
 * negative and by seriousness. SetDefaultValuesAndCleanData fills a missing id, voucher_number and
 * common_property. IsValid checks the employee and date. GetVoucherDetail copies id, employee,
 * number and date, together with the menu type it is given, into an approval record. The employee
 * object is created only in the constructor, so it must be present before IsValid or
 * GetVoucherDetail read employee.id.
 */
using System.Runtime.Serialization;
using System;

namespace FenviBex
{
    [DataContract]
    public class AbEmployeeRemark : IABAPIClasses
    {

        // Master

        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue employee;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public ABPositiveNegative Positive_Negative;

        [DataMember]
        public ABHighLowModerate Seriousness;

        [DataMember]
        public string Desription;

        [DataMember]
        public AbITransactionCommonPorperies common_property;


        public AbEmployeeRemark()
        {
            voucher_number = new AbIVoucherNumbering();
            employee = new AbIIDValue();
            common_property = new AbITransactionCommonPorperies();
        }

        /// <summary>
        /// An id that ABConvert.ToGuid turns into Guid.Empty gets a new GUID string, and any other
        /// id is kept. voucher_number and common_property are recreated only when they are null, so
        /// values that are already set survive.
        /// </summary>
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
        /// Reads employee.id and voucher_number.vno directly, so both objects must exist. No amount
        /// is set for this kind of voucher.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo()
            {
                vid = this.id,
                employee_id = this.employee.id,
                vno = this.voucher_number.vno,
                vtype = master_type,
                vdate = this.vdate
            };

            return voucher_detail;
        }


        /// <summary>
        /// Checks run in order and the first failure is returned: the employee id must pass
        /// IsValidGUID, then vdate must not convert to ABConvert.DBMinimumDate. Neither master_type
        /// nor ui_mode changes the result here.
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

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }


    }
}
