/*
 * Defines serializable print settings: one class places a digital-signature box for a format, and
 * the other holds header and footer remarks, terms, bank details, payment links, flags and a list
 * of those boxes. The constructors and SetDefaultValuesAndCleanData keep default_format and
 * digi_sign_mapping non-null, and IsValid then checks only the default format's id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Position and size of one signature box, tied to a format; the integers are not range-checked
    /// here.
    /// </summary>
    [DataContract]
    public class AbIPrintConfigDigiSignMapping
    {
        [DataMember] public AbIIDValue format;
        [DataMember] public int xlocation;
        [DataMember] public int ylocation;
        [DataMember] public int height;
        [DataMember] public int width;

        public AbIPrintConfigDigiSignMapping()
        {
            this.format = new AbIIDValue();
        }
    }
    [DataContract]
    public class AbIPrintConfiguration
    {
        [DataMember] public string header_remark1;
        [DataMember] public string header_remark2;
        [DataMember] public string header_remark3;
        [DataMember] public string footer_remark1;
        [DataMember] public string footer_remark2;
        [DataMember] public string footer_remark3;
        [DataMember] public AbIIDValue default_format;
        [DataMember] public int default_no_of_copies;
        [DataMember] public bool print_branch_address;

        /// <summary>
        /// Members marked IsRequired = false may be missing from incoming data, in which case the
        /// flags stay false and the strings stay null.
        /// </summary>
        [DataMember (IsRequired = false)] public bool print_branch_name;
        [DataMember (IsRequired = false)] public bool print_branch_logo;
        [DataMember(IsRequired = false)] public bool print_on_letter_head;
        [DataMember(IsRequired = false)] public bool skip_format_selection;
        [DataMember(IsRequired = false)] public bool skip_signature_section;
        [DataMember(IsRequired = false)] public bool print_document_attachment;
        [DataMember(IsRequired = false)] public string term_condition1;
        [DataMember(IsRequired = false)] public string term_condition2;
        [DataMember(IsRequired = false)] public string term_condition3;
        [DataMember(IsRequired = false)] public string term_condition4;
        [DataMember(IsRequired = false)] public string term_condition5;
        [DataMember(IsRequired = false)] public string term_condition6;
        [DataMember(IsRequired = false)] public string bank_detail1;
        [DataMember(IsRequired = false)] public string bank_detail2;
        [DataMember(IsRequired = false)] public string bank_detail3;
        [DataMember(IsRequired = false)] public string bank_detail4;
        [DataMember(IsRequired = false)] public string bank_detail5;
        [DataMember(IsRequired = false)] public string payment_link1;
        [DataMember(IsRequired = false)] public string payment_link2;
        [DataMember(IsRequired = false)] public List<AbIPrintConfigDigiSignMapping> digi_sign_mapping;
        public AbIPrintConfiguration()
        {
            this.default_format = new AbIIDValue();
            this.digi_sign_mapping = new List<AbIPrintConfigDigiSignMapping>();
        }

        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so after a load
        /// either object may be null; calling this restores empty instances before code
        /// dereferences them.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.default_format == null)
            {
                this.default_format = new AbIIDValue();
            }
            if (this.digi_sign_mapping == null)
            {
                this.digi_sign_mapping = new List<AbIPrintConfigDigiSignMapping>();
            }
        }

        /// <summary>
        /// Only default_format is checked, and master_type and ui_mode are not read. A null format
        /// or an id that fails the GUID check returns InvalidData; otherwise the result is Ok with
        /// an empty message.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (this.default_format == null || !AbValidateData.IsValidGUID(this.default_format.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Default format can not be left blank.");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
