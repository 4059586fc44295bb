/*
 * Holds a sub-item master record tied to an item by item_id, with optional rates, misc values, a
 * barcode, a mapping code and a positional attribute list, as a data contract.
 * SetDefaultValuesAndCleanData assigns a Guid id when the id converts to the empty Guid, restores
 * code_config, and pads attribute_list to at least five entries. IsValid checks name and code
 * lengths and returns the first failure as InvalidData, or Ok with an empty message.
 * GetVoucherDetail returns an approval info tagged with the menu type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABSubItem : IABAPIClasses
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
        public string item_id;

        [DataMember]
        public bool inactive;

        [DataMember(IsRequired = false)]
        public string barcode;

        [DataMember(IsRequired = false)]
        public string mapping_code;

        [DataMember(IsRequired = false)]
        public double sales_rate;

        [DataMember(IsRequired = false)]
        public double rate_per;

        [DataMember(IsRequired = false)]
        public double mrp;

        [DataMember(IsRequired = false)]
        public double min_rate;

        [DataMember(IsRequired = false)]
        public double purchase_rate;

        [DataMember(IsRequired = false)]
        public double rate_per_purchase;

        [DataMember(IsRequired = false)]
        public double markup_percentage;

        [DataMember(IsRequired = false)]
        public double purchase_misc_1;

        [DataMember(IsRequired = false)]
        public double purchase_misc_2;

        [DataMember(IsRequired = false)]
        public double purchase_misc_3;

        [DataMember(IsRequired = false)]
        public double sales_misc_1;

        [DataMember(IsRequired = false)]
        public double sales_misc_2;

        [DataMember(IsRequired = false)]
        public double sales_misc_3;

        /// <summary>
        /// After SetDefaultValuesAndCleanData runs, indexes 0 through 4 always exist, though an
        /// entry may be an empty AbIIDValue.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<AbIIDValue> attribute_list; // 5 size mandatory


        /// <summary>
        /// The list starts with a count of 0, so it still needs the padding in
        /// SetDefaultValuesAndCleanData before five entries exist.
        /// </summary>
        public ABSubItem()
        {
            code_config = new ABMasterCodeConfig();
            attribute_list = new List<AbIIDValue>();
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

            // Attribute_list is a fixed length key value pair list
            // Atleast 5 count ,Filling it with empty value is below code purpose
            if (attribute_list == null)
                attribute_list = new List<AbIIDValue>();

            // Padding starts from the current Count. A list with 2 entries gets 3 empty AbIIDValue
            // added to reach 5, while a list with 7 stays at 7 because nothing is removed.
            for (int i = attribute_list.Count; i < 5; i++)
                attribute_list.Add(new AbIIDValue());
        }

        /// <summary>
        /// There is no predefined check and attribute_list is not examined. The code limit of 6 is
        /// checked before the name limit, which here is 100 characters rather than the 50 used by
        /// the brand and item-group masters. code_config and its code must be non-null.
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

            if (name.Length > 100)
            {
                // Name length cannot be greater than 100 character
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 100 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
