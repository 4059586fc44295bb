/*
 * Holds one leave line (leave code, date range, days, rate and amount) and implements the shared
 * transaction methods. Only id and leave_code get defaults, IsValid accepts every instance, and
 * GetVoucherDetail produces just a readable date-range and reason text.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex 
{
    //IMPORTANT : If any changes made to this class or predefined parent classes then check 
    //ABUIControlLibrary.FrmLeaveApplicationDetail in the below function
    //AbOrder_SetValuesToABControls()
    //ABArControlValue(0, voucher_number /*AbUIControl.UIID.uiid_VoucherNo*/)
    public class AbLeaveApplicationDetail: IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbIIDValue leave_code;
        [DataMember]
        public string from_date;
        [DataMember]
        public string to_date;
        [DataMember]
        public double days;
        [DataMember]
        public int leave_in;
        [DataMember]
        public double rate;
        [DataMember]
        public double amount;
        [DataMember]
        public string reason;

        public AbLeaveApplicationDetail()
        {
            this.leave_code = new AbIIDValue();
        }
        /// <summary>
        /// Keeps an existing GUID id and otherwise generates one. A leave_code set to null by a
        /// payload is recreated, so later reads of leave_code.id find an object.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.leave_code == null)
            {
                this.leave_code = new AbIIDValue();
            }

        }
        /// <summary>
        /// No field is examined. Every call returns Ok, whatever the dates, days, rate or amount
        /// hold.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_object = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            return (new ABServiceRetObject(APIReturnCode.Ok, ""));
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo v_info = new AbIVoucherApprovalInfo();
            // Both dates are written as two-digit day, month and year. A null reason leaves the
            // text ending in "Reason: ". The identity fields of the info, such as vid and vno,
            // stay unset.
            v_info.voucher_detail = "From Date: " + ABConvert.ToDateTimeFromString(this.from_date, "").ToString("dd/MM/yy") +
                ", To Date: " + ABConvert.ToDateTimeFromString(this.to_date, "").ToString("dd/MM/yy") + ", Reason: " + this.reason;
            return v_info;
        }
    }
}
