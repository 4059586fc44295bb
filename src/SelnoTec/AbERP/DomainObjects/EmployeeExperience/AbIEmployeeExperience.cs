/*
 * Holds one past-employment entry for an employee as a serializable data contract.
 * SetDefaultValuesAndCleanData gives it a GUID id when it has none, and IsValid requires only a
 * company name, returning InvalidData or Ok in an ABServiceRetObject.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class AbIEmployeeExperience : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string company_name; //*
        [DataMember]
        public string designation;
        [DataMember]
        public string place;
        [DataMember]
        public string reason_of_leaving;
        [DataMember]
        public int period_year;
        [DataMember]
        public int period_month;
        /// <summary>
        /// The dates are plain strings and the periods are plain integers; nothing here parses the
        /// dates or compares them with period_year and period_month.
        /// </summary>
        [DataMember]
        public string from_date;
        [DataMember]
        public string to_date;

        #region Initialize and Set Default

        public AbIEmployeeExperience()
        {
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        public void SetDefaultValuesAndCleanData()
        {
            // An id that ABConvert.ToGuid maps to Guid.Empty is replaced with a new GUID string.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        #endregion

        #region Save and Take Current Object

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {

            if (string.IsNullOrWhiteSpace(this.company_name))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Company Name cannot be left blank");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        #endregion
    }
}
