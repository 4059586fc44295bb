/*
 * Carries a request to post salary for a month and year at a location on a voucher date.
 * GetVoucherDetail returns an approval record with only vtype set. SetDefaultValuesAndCleanData
 * restores a missing location and voucher numbering, and IsValid checks only the date.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    #region Salary Posting

    [DataContractAttribute]
    public class AbISalaryPost : IABAPIClasses
    {
        [DataMember]
        public AbIIDValue location;
        /// <summary>
        /// month and year are not range-checked here, so month 13 or year 0 still passes IsValid.
        /// </summary>
        [DataMember]
        public int month;
        [DataMember]
        public int year;
        [DataMember]
        public String vdate;

        /// <summary>
        /// Optional in the contract, but the constructor and SetDefaultValuesAndCleanData keep it
        /// non-null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbIVoucherNumbering voucher_number;

        public AbISalaryPost()
        {
            location = new AbIIDValue();
            voucher_number = new AbIVoucherNumbering();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            // No id, location, number or date is copied, unlike the other vouchers, so every other
            // field of the record keeps its default.
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.location == null)
            {
                this.location = new AbIIDValue();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_obj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }
            
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

    }

    #endregion
}
