/*
 * Represents a material adjustment voucher, exchanged as a data contract. It has header references
 * such as location, warehouse, category and party, a list of AbItemDetail lines, udf_list and
 * ledger_attribute_list slots, and attachments. SetDefaultValuesAndCleanData normalises a
 * deserialized instance, including each item line, and pads the slot lists to five entries.
 * IsValid checks the header date and then delegates to each line, stopping at the first failure.
 * GetVoucherDetail flattens the header and lines into an AbIVoucherApprovalInfo and adds a remark
 * summary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenviBex
{
    [DataContract]
    public class AbIMaterialAdjustment : IABAPIClasses
    {

        [DataMember]
        public string id;

        /// <summary>
        /// IsRequired = false matches the DataMember default. This member, like every other one
        /// here, may be absent from a payload and then stays null until cleanup.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string tally_id;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIIDValue warehouse;

        [DataMember]
        public AbIIDValue category;

        [DataMember(IsRequired = false)]
        public AbIIDValue party;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string remark;

        [DataMember]
        public List<AbAttachment> attachments;

        [DataMember]
        public List<string> udf_list;

        [DataMember]
        public List<AbIIDValue> ledger_attribute_list;

        [DataMember]
        public List<AbItemDetail> item_detail;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        /// <summary>
        /// Creates every reference and list member, party included, so an instance built in code
        /// needs no cleanup before GetVoucherDetail.
        /// </summary>
        public AbIMaterialAdjustment()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.warehouse = new AbIIDValue();
            this.category = new AbIIDValue();
            this.party = new AbIIDValue();
            this.udf_list = new List<string>();
            this.ledger_attribute_list = new List<AbIIDValue>();
            this.item_detail = new List<AbItemDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
        }

        /// <summary>
        /// Also sets party, category and warehouse ids, then passes voucher_detail and the item
        /// lines to ABConvert.UpdateVoucherApprovalInfo. Each referenced header object must be
        /// non-null.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo();
            voucher_detail.vid = this.id;
            voucher_detail.location_id = this.location.id;
            voucher_detail.party_id = this.party.id;
            voucher_detail.vno = this.voucher_number.vno;
            voucher_detail.vtype = master_type;
            voucher_detail.vdate = this.vdate;
            voucher_detail.document_category_id = this.category.id;
            voucher_detail.warehouse_id = this.warehouse.id;
            ABConvert.UpdateVoucherApprovalInfo(voucher_detail, this.item_detail);
            string remarks;
            remarks = "";
            // A null or whitespace remark leaves the summary empty. Otherwise a remark of "late"
            // yields "Remark: late, " with the trailing separator kept.
            if (!string.IsNullOrWhiteSpace(this.remark))
            {
                remarks += "Remark: " + this.remark + ", ";
            }
            voucher_detail.voucher_detail = remarks;
            return (voucher_detail);
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            // item_detail must exist before the loop below. Each line then runs its own cleanup,
            // so nested defaults are applied too.
            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }
            foreach (AbItemDetail item in this.item_detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
            // Only an id mapping to Guid.Empty is replaced, so cleaning a saved voucher again
            // keeps its key.
            if (ABConvert.ToGuid(this.id) == System.Guid.Empty)
            {
                this.id = System.Guid.NewGuid().ToString();
            }
            if (this.location == null)
            {
                this.location = new AbIIDValue();
            }
            if (this.warehouse == null)
            {
                this.warehouse = new AbIIDValue();
            }
            if (this.category == null)
            {
                this.category = new AbIIDValue();
            }
            if (this.party == null)
            {
                this.party = new AbIIDValue();
            }
            if (this.udf_list == null)
            {
                this.udf_list = new List<string>();
            }
            // Pads udf_list to at least five entries without trimming. Two entries gain three
            // empty strings, while seven entries stay at seven.
            for (int i = this.udf_list.Count; i < 5; i++)
            {
                this.udf_list.Add(string.Empty);
            }
            if (this.ledger_attribute_list == null)
            {
                this.ledger_attribute_list = new List<AbIIDValue>();
            }
            // ledger_attribute_list follows the same rule, using empty AbIIDValue objects.
            for (int i = this.ledger_attribute_list.Count; i < 5; i++)
            {
                this.ledger_attribute_list.Add(new AbIIDValue());
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retobj = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            // Checks run in a fixed order: date, then a non-empty item list, then each line's
            // IsValid with the same master_type and ui_mode. The first non-Ok result is returned
            // unchanged.
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank"));
            }
            // The null check lets IsValid run safely even before SetDefaultValuesAndCleanData.
            if ((this.item_detail == null) || (this.item_detail.Count <= 0))
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save."));
            }
            foreach (AbItemDetail x in this.item_detail)
            {
                retobj = x.IsValid(master_type, ui_mode);
                if (retobj.ReturnCode != APIReturnCode.Ok)
                {
                    return retobj;
                }
            }
            return (new ABServiceRetObject(APIReturnCode.Ok, ""));
        }

    }
}
