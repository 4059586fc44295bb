/*
 * Serializable record for one production voucher, holding header data, input and output
 * quantities, head counts and attachments. The constructor and SetDefaultValuesAndCleanData keep
 * the nested objects and the attachment list non-null and give a blank id a fresh Guid.
 * GetVoucherDetail copies the header into an approval-info record, and IsValid rejects the record
 * only when its date is missing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenviBex
{
    [DataContract]
    public class ABICashewProductionCutting : IABAPIClasses
    {

        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIIDValue boiler;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        /// <summary>
        /// The voucher date is kept as a string; IsValid parses it and treats a result equal to
        /// ABConvert.DBMinimumDate as blank.
        /// </summary>
        [DataMember]
        public string vdate;

        [DataMember]
        public string parent_detail_id;

        [DataMember]
        public string item_id;

        [DataMember]
        public double issue_qty;

        [DataMember]
        public double opening_uncut;

        [DataMember]
        public double opening_unscoop;

        /// <summary>
        /// This member is optional in the data contract, so a payload without total_input or
        /// total_output still deserializes and the field stays 0.
        /// </summary>
        [DataMember(IsRequired =false)]
        public double total_input;

        [DataMember(IsRequired = false)]
        public double total_output;

        [DataMember]
        public double whole;

        [DataMember]
        public double split;

        [DataMember]
        public double uncut;

        [DataMember]
        public double unscoop;

        [DataMember]
        public double rejection;

        [DataMember]
        public double total_kernal_output;

        [DataMember]
        public double shell;

        [DataMember]
        public double net_lot_qty;

        [DataMember]
        public double kernel_per;

        [DataMember]
        public double lbs;

        [DataMember]
        public int boys;

        [DataMember]
        public int ladies;

        [DataMember]
        public int ladies2;

        [DataMember]
        public string narration;

        [DataMember]
        public List<AbAttachment> attachments;

        public ABICashewProductionCutting()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.boiler = new AbIIDValue();
            this.common_property = new AbITransactionCommonPorperies();
            this.attachments = new List<AbAttachment>();
        }

        /// <summary>
        /// Builds the approval summary from the header fields. It dereferences location and
        /// voucher_number, so both must be non-null. The constructor sets both, but
        /// SetDefaultValuesAndCleanData restores only voucher_number.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo item = new AbIVoucherApprovalInfo();
            item.vid = this.id;
            item.location_id = this.location.id;
            item.vno = this.voucher_number.vno;
            item.vtype = master_type;
            item.vdate = this.vdate;
            return (item);
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so a deserialized record can hold
        /// nulls. This method replaces each null common_property, attachments, voucher_number and
        /// boiler with an empty instance.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            // An id that ABConvert.ToGuid maps to Guid.Empty is replaced with a new Guid string.
            // Any other id is kept, so repeated calls leave the same id.
            if (ABConvert.ToGuid(this.id) == System.Guid.Empty)
            {
                this.id = System.Guid.NewGuid().ToString();
            }
            if (this.boiler == null)
            {
                this.boiler = new AbIIDValue();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank"));
            }
            return (new ABServiceRetObject(APIReturnCode.Ok, ""));
        }
    }
}
