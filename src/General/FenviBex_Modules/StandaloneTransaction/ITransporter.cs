/*
 * Defines a transporter master with an optional GST number and website.
 * SetDefaultValuesAndCleanData fills a missing id and code_config. IsValid reads code_config.code
 * and relies on that, so it should run second.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbITransporter : IABAPIClasses
    {
        [DataMember()]
        public String id;

        [DataMember()]
        public String name;

        /// <summary>
        /// gst_no and website_url are optional on the wire, and IsValid does not check their
        /// format.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String gst_no;

        [DataMember(IsRequired = false)]
        public String website_url;

        [DataMember()]
        public List<AbIFLName> fl_names;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public bool predefined;

        [DataMember()]
        public bool inactive;

        public AbITransporter()
        {
            this.code_config = new ABMasterCodeConfig();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo retInfo = new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };

            return retInfo;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if(ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }
        }

        /// <summary>
        /// Predefined records are rejected first. Name length is checked before code length here,
        /// so a record failing both reports the name error.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retVal = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if(this.predefined)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined master cannot edit");
            }
            if(String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }
            if(this.name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }
            if(this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
