/*
 * Describes a document category as a data contract, holding code settings, names, a default prefix
 * and optional default print format, location and warehouse references. Callers normalize an
 * instance with SetDefaultValuesAndCleanData, which fills in an id and the reference objects,
 * before IsValid checks the name and code limits.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABDocumentCategory : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public ABMasterCodeConfig code_config;

        [DataMember]
        public List<AbIFLName> fl_names;

        [DataMember]
        public bool inactive;

        [DataMember]
        public AbMenuMaster specific_to_document;

        [DataMember]
        public int gst_type;

        [DataMember]
        public int cash_credit;

        [DataMember]
        public String default_prefix;

        [DataMember(IsRequired = false)]
        public AbIIDValue default_print_format;

        [DataMember(IsRequired = false)]
        public AbIIDValue default_location;

        [DataMember(IsRequired = false)]
        public AbIIDValue default_warehouse;

        /// <summary>
        /// Creates the code settings and the three default references so they exist from the start;
        /// fl_names, specific_to_document and the strings stay unset.
        /// </summary>
        public ABDocumentCategory()
        {
            code_config = new ABMasterCodeConfig();
            default_print_format = new AbIIDValue();
            default_location = new AbIIDValue();
            default_warehouse = new AbIIDValue();
        }

        /// <summary>
        /// Returns approval info whose only set field is vtype, copied from master_type; nothing
        /// from the category itself is used.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();
            info.vtype = master_type;
            return info;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // A fresh GUID string replaces id whenever id converts to Guid.Empty, so an unset id
            // becomes unique while a non-empty one is kept.
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();

            // Deserialized data may leave these references null, so each is recreated empty,
            // matching what the constructor sets.
            if (code_config == null)
                code_config = new ABMasterCodeConfig();

            if (default_print_format == null)
                default_print_format = new AbIIDValue();

            if (default_location == null)
                default_location = new AbIIDValue();

            if (default_warehouse == null)
                default_warehouse = new AbIIDValue();
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            // Checks run in order and stop at the first failure: blank name, then code longer than
            // 6, then name longer than 50; master_type and ui_mode are not read. For example, name
            // "A" with a 7-character code fails on the code rule.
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
