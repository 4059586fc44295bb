/*
 * Holds an item-group master record, including a parent_id link and many optional defaults for
 * units, rates, markups, GL and tax ids, and inventory flags, as a data contract.
 * SetDefaultValuesAndCleanData assigns a Guid id when the id converts to the empty Guid, and
 * restores a null code_config. IsValid rejects predefined records and checks only name, code and
 * description, returning the first failure as InvalidData or Ok with an empty message.
 * GetVoucherDetail returns an approval info tagged with the menu type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABItemGroup : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember(IsRequired = false)]
        public string description;

        [DataMember]
        public List<AbIFLName> fl_names;

        [DataMember]
        public ABMasterCodeConfig code_config;

        [DataMember]
        public string parent_id;

        [DataMember(IsRequired = false)]
        public string tally_id;

        [DataMember]
        public bool predefined;

        [DataMember]
        public bool inactive;

        [DataMember(IsRequired = false)]
        public byte[] group_image;

        [DataMember(IsRequired = false)]
        public String image_url;


        /// <summary>
        /// This member and every one after it is optional in incoming data. None of them is
        /// examined by IsValid, so values such as stock_vs_pack, markup_per or minimum_level pass
        /// through without a range check.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int type;

        [DataMember(IsRequired = false)]
        public AbItemDrugType drug_type;

        [DataMember(IsRequired = false)]
        public AbItemMode item_mode;

        [DataMember(IsRequired = false)]
        public ABUnitOption unit_option;

        [DataMember(IsRequired = false)]
        public string stock_unit_id;

        [DataMember(IsRequired = false)]
        public string pack_unit_id;

        [DataMember(IsRequired = false)]
        public double stock_vs_pack;

        [DataMember(IsRequired = false)]
        public string grand_pack_unit_id;

        [DataMember(IsRequired = false)]
        public double pack_vs_gpack;

        [DataMember(IsRequired = false)]
        public double rate_per;

        [DataMember(IsRequired = false)]
        public double rate_per_purchase;

        [DataMember(IsRequired = false)]
        public double markup_per;

        [DataMember(IsRequired = false)]
        public double markup_dealer_per;

        [DataMember(IsRequired = false)]
        public ABBusinessItemType garment_item_type;

        [DataMember(IsRequired = false)]
        public string gst_classification_id;

        [DataMember(IsRequired = false)]
        public string vat_tax_id;

        [DataMember(IsRequired = false)]
        public string sales_gl_id;

        [DataMember(IsRequired = false)]
        public string purchase_gl_id;

        [DataMember(IsRequired = false)]
        public double minimum_level;

        [DataMember(IsRequired = false)]
        public string inventory_gl_id;

        [DataMember(IsRequired = false)]
        public bool batch_wise_inventory;

        [DataMember(IsRequired = false)]
        public bool batch_wise_rate;

        [DataMember(IsRequired = false)]
        public bool serial_tracking;

        [DataMember(IsRequired = false)]
        public bool exclude_in_cvss;

        [DataMember(IsRequired = false)]
        public bool input_dimension;


        /// <summary>
        /// Only code_config is created here; fl_names and the other reference members remain null
        /// unless they are supplied.
        /// </summary>
        public ABItemGroup()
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
        /// Five checks run in order and the first failure returns. For example, a group with a
        /// 40-character name and a 5-character code fails on the 4-character code limit before the
        /// name and description limits are looked at.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            //Predefined master cannot edit
            if (this.predefined)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined master cannot edit");
            }

            if (string.IsNullOrWhiteSpace(name))
            {
                // Name cannot be left blank
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            // Check Length
            if (code_config.code.Length > 4)
            {
                // Code length cannot be greater than 4 character
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            // The name's Length is read only after the blank check above has passed, so name is
            // non-null here.
            if (name.Length > 50)
            {
                // Name length cannot be greater than 50 character
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            // Only description is passed through ABConvert.ToString before its Length is read;
            // name and code are read directly. A description of 251 characters fails, and one of
            // 250 passes.
            if (ABConvert.ToString(description).Length > 250)
            {
                // Description length cannot be greater than 250 character
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Description length cannot be greater than 250 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
   }
}
