/*
 * Models a named pick-pack list tied to a party, with a lot quantity and detail lines that each
 * name an item, an optional sub-item and quantities. SetDefaultValuesAndCleanData on the header
 * fills defaults and then runs the same step on every detail line. IsValid checks the header and
 * then each line, stopping at the first error. Running the cleanup first makes sure the detail
 * list and each line's item exist before validation reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABPickPack : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public string phone_no;

        [DataMember]
        public string email;

        [DataMember]
        public string party_id;

        [DataMember]
        public double lot_qty;

        [DataMember]
        public bool inactive;

        [DataMember]
        public List<ABPickPackDetail> lst_detail;

        /// <summary>
        /// Starts with an empty detail list so lines can be added without a null check.
        /// </summary>
        public ABPickPack()
        {
            lst_detail = new List<ABPickPackDetail>();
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

            // A lot quantity of 0, which includes an unset double, becomes 1; any other value,
            // negative included, is kept.
            if (lot_qty == 0)
                lot_qty = 1;

            if (lst_detail == null)
                lst_detail = new List<ABPickPackDetail>();

            // Runs after the null check above, so the loop always has a list; each line then gets
            // its own item and sub_item defaults.
            foreach (ABPickPackDetail detail in lst_detail)
            {
                detail.SetDefaultValuesAndCleanData();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                // Name cannot be left blank
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            if (name.Length > 50)
            {
                // Name length cannot be greater than 50 character
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            // A missing or empty detail list is rejected before any line is examined.
            if (lst_detail == null || lst_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Atleast one detail required");
            }

            ABServiceRetObject retObj = new ABServiceRetObject(APIReturnCode.Ok, "");

            // Returns the first failing line's result unchanged, so the caller sees that line's
            // message; with lines whose qty are 2 and 0, the second line's "Qty cannot be zero"
            // comes back.
            foreach (ABPickPackDetail detail in lst_detail)
            {
                retObj = detail.IsValid(master_type,ui_mode);
                if (retObj.ReturnCode != APIReturnCode.Ok)
                    return retObj;
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    [DataContract]
    public class ABPickPackDetail : IABAPIClasses
    {
        [DataMember]
        public AbIIDValue item;

        [DataMember]
        public AbIIDValue sub_item;

        [DataMember]
        public double pack_qty;

        [DataMember]
        public double qty;

        [DataMember(IsRequired = false)]
        public bool pack_unit_applicable;

        [DataMember(IsRequired = false)]
        public bool sub_item_applicable;

        [DataMember(IsRequired = false)]
        public double stock_vs_pack;

        /// <summary>
        /// Both references start empty so IsValid can read item.id on a new line.
        /// </summary>
        public ABPickPackDetail()
        {
            item = new AbIIDValue();
            sub_item = new AbIIDValue();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();
            info.vtype = master_type;
            return info;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Replaces references that deserialization left null; IsValid reads item.id directly
            // and relies on this.
            if (item == null)
                item = new AbIIDValue();

            if (sub_item == null)
                sub_item = new AbIIDValue();
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            // The item must carry an id that AbValidateData.IsValidGUID accepts; sub_item,
            // pack_qty and the flags are not checked, and the next rule refuses only a qty of
            // exactly 0.
            if (!AbValidateData.IsValidGUID(item.id))
            {
                // Item cannot be left blank
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Item cannot be left blank");
            }

            if (qty == 0)
            {
                // Qty cannot be 0
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Qty cannot be zero");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
