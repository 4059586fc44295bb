/*
 * Holds an asset transfer voucher as a data contract: one asset item and asset number, at a
 * location and date, moved from one set of five attributes to another.
 * SetDefaultValuesAndCleanData gives the voucher a GUID id and fills a missing common property or
 * voucher numbering object. IsValid checks the date, the asset and that the transfer changes at
 * least one attribute, returning on the first failed rule with its message. GetVoucherDetail
 * copies the identifying fields and any remark into an approval record.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    #region Asset Transfer

    [DataContractAttribute]
    public class AbIAssetTransfer : IABAPIClasses
    {
        [DataMember]
        public String id;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public String vdate;
        [DataMember]
        public AbIIDValue asset_item;
        [DataMember]
        public String asset_no;
        /// <summary>
        /// The five from attributes and the five to attributes are read as two ordered sets in
        /// IsValid, so from_attributeN is only ever compared with to_attributeN.
        /// </summary>
        [DataMember]
        public AbIIDValue from_attribute1;
        [DataMember]
        public AbIIDValue from_attribute2;
        [DataMember]
        public AbIIDValue from_attribute3;
        [DataMember]
        public AbIIDValue from_attribute4;
        [DataMember]
        public AbIIDValue from_attribute5;
        [DataMember]
        public AbIIDValue to_attribute1;
        [DataMember]
        public AbIIDValue to_attribute2;
        [DataMember]
        public AbIIDValue to_attribute3;
        [DataMember]
        public AbIIDValue to_attribute4;
        [DataMember]
        public AbIIDValue to_attribute5;
        /// <summary>
        /// Optional, and read only by GetVoucherDetail to build the approval narration.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String remark;
        /// <summary>
        /// Creates every nested object, so IsValid and GetVoucherDetail can read their id or vno
        /// fields on a freshly constructed voucher.
        /// </summary>
        public AbIAssetTransfer()
        {
            common_property = new AbITransactionCommonPorperies();
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            asset_item = new AbIIDValue();
            from_attribute1 = new AbIIDValue();
            from_attribute2 = new AbIIDValue();
            from_attribute3 = new AbIIDValue();
            from_attribute4 = new AbIIDValue();
            from_attribute5 = new AbIIDValue();
            to_attribute1 = new AbIIDValue();
            to_attribute2 = new AbIIDValue();
            to_attribute3 = new AbIIDValue();
            to_attribute4 = new AbIIDValue();
            to_attribute5 = new AbIIDValue();
        }

        /// <summary>
        /// master_type is passed through unchanged as vtype; the rest comes from this voucher's id,
        /// location, number and date.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_approval_info = new AbIVoucherApprovalInfo();

            voucher_approval_info.vid = this.id;
            voucher_approval_info.location_id = this.location.id;
            voucher_approval_info.vno = this.voucher_number.vno;
            voucher_approval_info.vtype = master_type;
            voucher_approval_info.vdate = this.vdate;

            // voucher_detail stays empty when remark is blank; a remark of "moved to store" gives
            // "Remark: moved to store, " with the trailing comma and space kept.
            string remark_narration = "";
            if (!string.IsNullOrWhiteSpace(this.remark))
            {
                remark_narration = remark_narration + "Remark: " + this.remark + ", ";
            }
            voucher_approval_info.voucher_detail = remark_narration;

            return voucher_approval_info;
        }

        /// <summary>
        /// Any id that ABConvert.ToGuid maps to Guid.Empty is replaced with a new GUID string, so
        /// the voucher always leaves this method with a usable identity.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if(ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_obj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            // A vdate that ABConvert.ToDateTimeFromString turns into ABConvert.DBMinimumDate is
            // treated as missing.
            if (ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            if (ABConvert.ToGuid(this.asset_item.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Asset Item cannot be left blank");
            }

            if (string.IsNullOrWhiteSpace(this.asset_no))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Asset No. cannot be left blank");
            }

            // Each side becomes five GUIDs joined by "|", so the rule fails only when every slot
            // matches its counterpart; from (A,B,0,0,0) against to (A,C,0,0,0) differs in slot two
            // and passes. Slots that convert to Guid.Empty on both sides count as equal.
            if (ABConvert.ToGuid(this.from_attribute1.id) + "|" + ABConvert.ToGuid(this.from_attribute2.id) + "|" + ABConvert.ToGuid(this.from_attribute3.id) + "|"
                + ABConvert.ToGuid(this.from_attribute4.id) + "|" + ABConvert.ToGuid(this.from_attribute5.id) ==
                ABConvert.ToGuid(this.to_attribute1.id) + "|" + ABConvert.ToGuid(this.to_attribute2.id) + "|" + ABConvert.ToGuid(this.to_attribute3.id) + "|"
                + ABConvert.ToGuid(this.to_attribute4.id) + "|" + ABConvert.ToGuid(this.to_attribute5.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Transfer combination should not be same");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
    #endregion
}
