/*
 * Holds an employee end-of-service voucher as a serializable data contract and implements the
 * shared transaction methods. SetDefaultValuesAndCleanData gives it a GUID id and replaces missing
 * voucher numbering and common properties. IsValid rejects a record with no employee GUID or no
 * readable voucher date. GetVoucherDetail copies the key fields into an approval summary.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    //IMPORTANT : If any changes made to this class or predefined parent classes then check 
    //ABUIControlLibrary.FrmEndOfService in the below function
    //AbOrder_SetValuesToABControls()
    //ABArControlValue(0, voucher_number /*AbUIControl.UIID.uiid_VoucherNo*/)
    [DataContract]
    public class AbEndOfService : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbIIDValue employee;
        [DataMember]
        public string vdate;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public string resignation_date;
        [DataMember]
        public string releaving_date;
        [DataMember]
        public string reason;
        [DataMember]
        public AbITransactionCommonPorperies common_property;

        
        public AbEndOfService()
        {
            // The constructor is the only place employee is created, because
            // SetDefaultValuesAndCleanData does not recreate it. IsValid and GetVoucherDetail read
            // employee.id directly, so employee must stay non-null.
            this.voucher_number = new AbIVoucherNumbering();
            this.employee = new AbIIDValue();
            this.common_property = new AbITransactionCommonPorperies();
        }

        /// <summary>
        /// Copies only identity fields: vid, employee_id, vno, the passed menu type and vdate as
        /// the raw string. No amount or descriptive text is set.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo
            {
                vid = this.id, employee_id = this.employee.id, vno = this.voucher_number.vno, vtype = master_type, vdate = vdate
            };

            return (voucher_detail);
        }

        public void SetDefaultValuesAndCleanData()
        {
            // An id that ABConvert.ToGuid maps to Guid.Empty gets a fresh GUID. An existing valid
            // id is kept, so a new record receives its key here and a saved one keeps its key.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_object = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (!AbValidateData.IsValidGUID(this.employee.id))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Employee cannot be left blank"));
            }

            // A vdate that ABConvert.ToDateTimeFromString converts to DBMinimumDate is reported as
            // blank. This check runs only after the employee check has passed, so the caller sees
            // at most one message.
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank"));
            }

            return (new ABServiceRetObject(APIReturnCode.Ok, ""));
        }
        
    }
}
