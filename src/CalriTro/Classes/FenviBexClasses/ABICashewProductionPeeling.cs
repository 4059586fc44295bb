/*
 * Serializable record for one production voucher, holding header data and two input groups, each
 * with output quantities and percentages, plus attachments. The constructor and
 * SetDefaultValuesAndCleanData keep the nested objects and the list non-null. GetVoucherDetail
 * copies the header into an approval-info record, and IsValid checks only the voucher date.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenviBex
{
    [DataContract]
    public class ABICashewProductionPeeling : IABAPIClasses
    {

        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public string vdate;

        [DataMember]
        public string parent_detail_id;

        [DataMember]
        public string item_id;

        /// <summary>
        /// There are two input groups, whole_ and split_, and each has outputs with a matching _per
        /// value. Nothing in this class derives or checks one value from another, so callers must
        /// keep them consistent.
        /// </summary>
        [DataMember]
        public double whole_input;

        [DataMember]
        public double whole_whole;

        [DataMember]
        public double whole_whole_per;

        [DataMember]
        public double whole_split;

        [DataMember]
        public double whole_split_per;

        [DataMember]
        public double whole_chura;

        [DataMember]
        public double whole_chura_per;

        [DataMember]
        public double whole_husk;

        [DataMember]
        public double whole_husk_per;

        [DataMember]
        public double split_input;

        [DataMember]
        public double split_split;

        [DataMember]
        public double split_split_per;

        [DataMember]
        public double split_chura;

        [DataMember]
        public double split_chura_per;

        [DataMember]
        public double split_husk;

        [DataMember]
        public double split_husk_per;

        [DataMember]
        public string narration;

        [DataMember]
        public List<AbAttachment> attachments;

        public ABICashewProductionPeeling()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.common_property = new AbITransactionCommonPorperies();
            this.attachments = new List<AbAttachment>();
        }

        /// <summary>
        /// Copies id, location id, voucher number, date and the given type into an approval-info
        /// record. location and voucher_number must be non-null or this throws.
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
        /// Replaces a null common_property, attachments or voucher_number, which a deserializer
        /// that skips the constructor can leave null. It assigns a new Guid string when id converts
        /// to Guid.Empty, and location is left as it is.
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
            if (ABConvert.ToGuid(this.id) == System.Guid.Empty)
            {
                this.id = System.Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Accepts any record whose vdate parses to a date other than ABConvert.DBMinimumDate.
        /// Quantities and percentages are not checked.
        /// </summary>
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
