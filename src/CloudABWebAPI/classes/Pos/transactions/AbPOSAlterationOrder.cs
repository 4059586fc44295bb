/*
 * Holds a POS alteration order as a serializable data contract: one item description, quantity and
 * charge for a POS party at a counter, with trial and delivery dates and attachments.
 * SetDefaultValuesAndCleanData gives it a GUID id and recreates common properties, voucher
 * numbering and attachments. counter and pos_party are created only by the constructor and are
 * read by IsValid. GetVoucherDetail reports the charges as the amount.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    //IMPORTANT : If any changes made to this class or predefined parent classes then check 
    //ABUIControlLibrary.FrmPOSAlterationOrder in the below function
    //AbPOSAlterationOrder_SetValuesToABControls()
    //ABArControlValue(0, voucher_number /*AbUIControl.UIID.uiid_VoucherNo*/)
    [DataContract]
    public class AbIPOSAlterationOrder : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember]
        public AbIIDValue counter;
        [DataMember]
        public string vdate;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public AbIIDValue pos_party;
        [DataMember]
        public string trial_date;
        [DataMember]
        public string delivery_date;
        [DataMember]
        public string item_description;
        [DataMember]
        public double qty;
        /// <summary>
        /// Reported as the approval amount by GetVoucherDetail. IsValid places no limit on it, so 0
        /// passes.
        /// </summary>
        [DataMember]
        public double charges;
        [DataMember]
        public string alteration_description;
        [DataMember]
        public string remark;
        [DataMember]
        public List<AbAttachment> attachments;

        public AbIPOSAlterationOrder()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.counter = new AbIIDValue();            
            this.pos_party = new AbIIDValue();            
            this.attachments = new List<AbAttachment>();            
            this.common_property = new AbITransactionCommonPorperies();
        }
        
        /// <summary>
        /// Sets only vid, vno, the menu type, vdate and charges. Location and party ids stay unset
        /// in the summary.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo
            {
                vid = this.id,                
                vno = this.voucher_number.vno,
                vtype = master_type,
                vdate = vdate,
                amount = this.charges
            };

            string s = "";
            if (!string.IsNullOrWhiteSpace(remark))
            {
                s += "Remark: " + remark + ", ";
            }
            voucher_detail.voucher_detail = s;

            return (voucher_detail);
        }

        public void SetDefaultValuesAndCleanData()
        {
            // An id that ABConvert.ToGuid maps to Guid.Empty gets a new GUID. A valid existing id
            // is kept.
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
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }            
        }
        /// <summary>
        /// Checks run in order (pos_party, counter, item_description, qty, date), and the first
        /// failure is returned. trial_date and delivery_date are not checked.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_object = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (!AbValidateData.IsValidGUID(this.pos_party.id))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank"));
            }
            if (!AbValidateData.IsValidGUID(this.counter.id))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Counter cannot be left blank"));
            }
            // A null, empty or whitespace-only description counts as blank.
            if (string.IsNullOrWhiteSpace(this.item_description))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Item description cannot be left blank"));
            }
            // Example: qty 0 fails, while 1.5 or -2 pass, because only exact zero is rejected.
            if (this.qty == 0)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Qty cannot be zero"));
            }
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank"));
            }
            
            return (new ABServiceRetObject(APIReturnCode.Ok, ""));
        }
    }
}
