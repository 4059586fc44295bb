/*
 * Carries one employee leave entry, a leave_id with an applicable flag, as a serializable data
 * contract. SetDefaultValuesAndCleanData assigns a GUID id when ABConvert.ToGuid yields
 * Guid.Empty, and IsValid accepts every instance.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class AbIEmployeeLeave : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string leave_id;
        [DataMember]
        public bool applicable;

        #region Initialize and Set Default

        public AbIEmployeeLeave()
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
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        #endregion

        #region Save and Take Current Object

        /// <summary>
        /// No field is checked, so this returns Ok even when leave_id is null.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        #endregion
    }
}
