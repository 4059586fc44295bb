/*
 * Holds a serializable bill of material: a finished item made in a quantity from a list of
 * raw-material lines, with an optional byproduct, overhead and user-defined fields.
 * SetDefaultValuesAndCleanData fills missing ids and collections before use. IsValid checks the
 * header fields and then hands each raw-material line to its own IsValid. GetVoucherDetail builds
 * approval info from the same detail lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIBillOfMaterial : IABAPIClasses
    {
        //data member
        [DataMember()]
        public string id;
        [DataMember()]
        public string description;
        [DataMember(IsRequired = false)]
        public string narration;
        [DataMember()]
        public AbIIDValue finish_item;
        [DataMember(IsRequired = false)]
        public AbIIDValue byproduct_item;
        [DataMember(IsRequired = false)]
        public double byproduct_qty;
        [DataMember(IsRequired = false)]
        public double overhead;
        [DataMember(IsRequired = false)]
        public List<string> udf_list;
        [DataMember()]
        public AbITransactionCommonPorperies common_property;

        [DataMember()]
        public double qty;
        [DataMember()]
        public List<AbItemDetail> item_detail;

        /// <summary>
        /// Creates every nested object and list so that a new instance starts without null members.
        /// </summary>
        public AbIBillOfMaterial()
        {
            this.finish_item = new AbIIDValue();
            this.byproduct_item = new AbIIDValue();
            this.item_detail = new List<AbItemDetail>();
            this.common_property = new AbITransactionCommonPorperies();
            this.udf_list = new List<string>();
        }

        /// <summary>
        /// The master_type sets the voucher type, and ABConvert.UpdateVoucherApprovalInfo fills the
        /// rest of the info from the raw-material lines.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();
            info.vtype = master_type;
            ABConvert.UpdateVoucherApprovalInfo(info, this.item_detail);
            return info;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // A fresh Guid string replaces the id whenever ABConvert.ToGuid turns it into
            // Guid.Empty.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }
            // Each raw-material line cleans its own data; this loop runs only after the list has
            // been made non-null.
            foreach (AbItemDetail detail in this.item_detail)
            {
                detail.SetDefaultValuesAndCleanData();
            }
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.udf_list == null)
            {
                this.udf_list = new List<string>();
            }
            // Pads the list to at least five entries: two existing values get three empty strings
            // added, and a list of five or more is left unchanged.
            for (int i = this.udf_list.Count; i < 5; i++)
            {
                this.udf_list.Add(string.Empty);
            }
        }

        /// <summary>
        /// Checks run in a fixed order (description, finished item id, qty, line count, then each
        /// line), and the first failure is returned with its message. An Ok result with an empty
        /// message comes back only when every check passes.
        /// </summary>
        public FenviBex.ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret = new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            if (string.IsNullOrWhiteSpace(this.description))
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");
            }
            if (this.finish_item == null || !AbValidateData.IsValidGUID(this.finish_item.id))
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Finish Item cannot be left blank");
            }
            // Only an exact zero is rejected here; a negative qty gets past this check.
            if (this.qty == 0)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Qty cannot be zero");
            }
            if (this.item_detail == null || this.item_detail.Count <= 0)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Select at least one raw material");
            }
            foreach (AbItemDetail detail in this.item_detail)
            {
                // master_type and ui_mode are not used by the header checks; they only reach each
                // line's own validation.
                ret = detail.IsValid(master_type, ui_mode);
                if (ret.ReturnCode != APIReturnCode.Ok)
                {
                    return ret;
                }
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
