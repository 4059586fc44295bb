/*
 * Holds one employee qualification record as a serializable data contract and prepares it for
 * saving. SetDefaultValuesAndCleanData gives it an id when it has none, and IsValid then requires
 * a degree name, returning the result as an ABServiceRetObject.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class AbIEmployeeQualification : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string degree; //*
        [DataMember]
        public int passing_year;
        [DataMember]
        public string institute;
        [DataMember]
        public double score;

        #region Initialize and Set Default

        public AbIEmployeeQualification()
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
            // Any id that ABConvert.ToGuid maps to Guid.Empty is replaced with a new GUID string,
            // so a record that has been through this method carries a usable id.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        #endregion

        #region Save and Take Current Object

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {

            if (string.IsNullOrWhiteSpace(this.degree))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Degree Name cannot be left blank");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        #endregion
    }
}
