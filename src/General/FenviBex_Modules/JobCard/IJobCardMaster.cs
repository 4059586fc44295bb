/*
 * Defines a job-card service item: a master record with id, name, code settings, a linked customer
 * and five free-text description fields. SetDefaultValuesAndCleanData assigns an id and restores
 * code_config. IsValid then checks name and code length, so it should run after that call.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIJobcardServiceItem : IABAPIClasses
    {
        [DataMember()]
        public string id;

        [DataMember()]
        public string name;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public AbIIDValue customer;

        [DataMember()]
        public string description1;

        [DataMember()]
        public string description2;

        [DataMember()]
        public string description3;

        [DataMember()]
        public string description4;

        [DataMember()]
        public string description5;

        public AbIJobcardServiceItem()
        {
            this.code_config = new ABMasterCodeConfig();
            // Only the constructor creates customer. SetDefaultValuesAndCleanData does not restore
            // it, so a deserialized item can still have a null customer.
            this.customer = new AbIIDValue();
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo retInfo = new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };

            return retInfo;
        }

        /// <summary>
        /// Checks run in order: name not blank, code at most 4 characters, name at most 50
        /// characters. The first failure is returned. The description fields and customer are not
        /// validated.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            if (this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            if (this.name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
