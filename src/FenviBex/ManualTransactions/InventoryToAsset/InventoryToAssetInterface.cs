/*
 * Defines one inventory-to-asset row: an asset number held in AbIVoucherNumbering, a vendor, a
 * bill reference, five attribute slots and descriptive text. SetDefaultValuesAndCleanData fills
 * null members and assigns a Guid id. GetVoucherDetail reduces the row to its remark text.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIInventoryToAssetDetail : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIVoucherNumbering asset_no;

        [DataMember]
        public AbIIDValue attribute1;

        [DataMember]
        public AbIIDValue attribute2;

        [DataMember]
        public AbIIDValue attribute3;

        [DataMember]
        public AbIIDValue attribute4;

        [DataMember]
        public AbIIDValue attribute5;

        [DataMember]
        public string bill_no;

        [DataMember]
        public string bill_date;

        [DataMember(IsRequired = false)]
        public string product_description;

        [DataMember(IsRequired = false)]
        public string remark;

        [DataMember]
        public AbIIDValue vendor;

        /// <summary>
        /// The constructor leaves id, the bill fields and the text fields null. It creates only the
        /// members that carry ids or numbering.
        /// </summary>
        public AbIInventoryToAssetDetail()
        {
            asset_no = new AbIVoucherNumbering();
            attribute1 = new AbIIDValue();
            attribute2 = new AbIIDValue();
            attribute3 = new AbIIDValue();
            attribute4 = new AbIIDValue();
            attribute5 = new AbIIDValue();
            vendor = new AbIIDValue();
        }

        /// <summary>
        /// Returns vtype plus "Remark: &lt;remark&gt;, " when remark has non-whitespace text, and
        /// otherwise an empty detail string.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_info = new AbIVoucherApprovalInfo() { vtype = master_type };
            string detail_str = "";
            if (!string.IsNullOrWhiteSpace(this.remark))
            {
                detail_str += "Remark: " + this.remark + ", ";
            }

            voucher_info.voucher_detail = detail_str;
            return voucher_info;
        }

        /// <summary>
        /// Replaces each null nested member with an empty instance. As its last step it gives the
        /// row a new Guid string when id does not convert to a non-empty Guid.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (asset_no == null)
            {
                asset_no = new AbIVoucherNumbering();
            }

            if (attribute1 == null)
            {
                attribute1 = new AbIIDValue();
            }

            if (attribute2 == null)
            {
                attribute2 = new AbIIDValue();
            }

            if (attribute3 == null)
            {
                attribute3 = new AbIIDValue();
            }

            if (attribute4 == null)
            {
                attribute4 = new AbIIDValue();
            }

            if (attribute5 == null)
            {
                attribute5 = new AbIIDValue();
            }

            if (vendor == null)
            {
                vendor = new AbIIDValue();
            }

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Accepts every row: no field is checked, and master_type and ui_mode are not read.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
