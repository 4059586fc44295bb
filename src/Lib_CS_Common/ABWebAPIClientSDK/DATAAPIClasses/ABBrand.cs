/*
 * Holds a brand master record with optional image data as a data contract.
 * SetDefaultValuesAndCleanData fills in a Guid id when the id converts to the empty Guid, and
 * restores a null code_config. IsValid checks name and code and returns the first failure as
 * InvalidData, or Ok with an empty message. GetVoucherDetail returns an approval info carrying
 * only the menu type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABBrand : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public List<AbIFLName> fl_names;

        [DataMember]
        public ABMasterCodeConfig code_config;

        [DataMember]
        public string salesman_id;

        [DataMember]
        public bool inactive;

        /// <summary>
        /// Both image members are optional in incoming data, and IsValid checks neither of them.
        /// </summary>
        [DataMember(IsRequired = false)]
        public byte[] brand_image;

        [DataMember(IsRequired = false)]
        public String image_url;

        /// <summary>
        /// Only code_config is created; fl_names stays null until a caller assigns it.
        /// </summary>
        public ABBrand()
        {
            code_config = new ABMasterCodeConfig();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();
            info.vtype = master_type;
            return info;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();
            if (code_config == null)
                code_config = new ABMasterCodeConfig();
        }

        /// <summary>
        /// This type has no predefined flag, so nothing blocks editing. The 6-character code limit
        /// is checked before the 50-character name limit, so a record that breaks both reports the
        /// code error. code_config and its code must be non-null, because Length is read directly.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                // Name cannot be left blank
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            // Check Length
            if (code_config.code.Length > 6)
            {
                // Code length cannot be greater than 6 character
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 6 character");
            }

            if (name.Length > 50)
            {
                // Name length cannot be greater than 50 character
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
