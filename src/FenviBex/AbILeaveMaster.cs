/*
 * Leave type master with a code, leave type, applicability, leave count and transferable and
 * cashable values, plus the GetVoucherDetail, cleanup and validation methods seen on the other
 * IABAPIClasses implementers here. Cleanup only supplies an id, and IsValid checks the name and
 * the code length.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbILeaveMaster : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;

        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public AbLeaveType leave_type;
        [DataMember]
        public AbLeaveApplicable applicable;
        [DataMember]
        public double no_of_leave;
        [DataMember]
        public int transferable;
        [DataMember]
        public int cashable;

        public AbILeaveMaster()
        {
            code_config = new ABMasterCodeConfig();
        }
 
        public void SetDefaultValuesAndCleanData()
        {
            // A Guid id that is not empty is kept; one that converts to Guid.Empty is replaced
            // with a new Guid string.
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }
        }


        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }
            // The code length check is skipped when code_config or its code is null; otherwise a
            // five-character code such as ABCDE fails and a four-character one passes. It runs
            // before the name length check, so an over-long code is reported first.
            if (code_config != null && code_config.code != null && code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }
            if (name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
