/*
 * Tender type master with a code, a tender type, a posting GL reference, an inactive flag and a
 * pine_lab_verification flag, following the same GetVoucherDetail, cleanup and IsValid pattern as
 * the other IABAPIClasses implementers here. IsValid requires a name, a code of at most four
 * characters, a name of at most 50 and a posting GL whose id is a valid GUID.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbITenderTypeMaster : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;

        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public ABTenderType type;
        [DataMember]
        public AbIIDValue posting_gl;
        [DataMember]
        public bool inactive;
        [DataMember]
        public bool pine_lab_verification;

        public AbITenderTypeMaster()
        {
            posting_gl = new AbIIDValue();
            code_config = new ABMasterCodeConfig();
        }
      
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        /// <summary>
        /// Gives the record an id when it converts to Guid.Empty and recreates posting_gl and
        /// code_config when they are null, so IsValid can read both.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }
            if (posting_gl == null) posting_gl = new AbIIDValue();
            if (code_config == null)
            {
                code_config = new ABMasterCodeConfig();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }
            // Unlike AbILeaveMaster, this reads code_config.code directly, so code_config and its
            // code must both be non-null when IsValid runs; a five-character code fails and four
            // passes.
            if (code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }
            if (name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }
            // posting_gl must exist and its id must pass AbValidateData.IsValidGUID; the null test
            // short-circuits before id is read.
            if (posting_gl == null || AbValidateData.IsValidGUID(posting_gl.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Posting GL cannot be left blank");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
