/*
 * Holds one cashew production-planning voucher: a planned quantity, out-turn figures, piece counts
 * for two sections and several percentages for one item under a parent detail. The constructor and
 * SetDefaultValuesAndCleanData prepare the shared voucher objects and the id. GetVoucherDetail
 * builds a header-only approval summary with empty detail text, and IsValid checks only the date.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace FenviBex
{
    [DataContract]
    public class ABICashewProductionPlanning : IABAPIClasses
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
        /// IsValid does not check this or any of the numeric planning fields below, so zero or
        /// negative values are accepted.
        /// </summary>
        [DataMember]
        public double planned_qty;

        [DataMember]
        public double project_out_turn_cutting;

        /// <summary>
        /// An int, unlike the double quantities around it, so fractional piece counts cannot be
        /// stored.
        /// </summary>
        [DataMember]
        public int cutting_section_pcs;

        [DataMember]
        public int peeling_section_pcs;

        [DataMember]
        public double husk_percentage;

        [DataMember]
        public double shortage;

        [DataMember]
        public double whites_percentage;

        [DataMember]
        public double project_out_turn_final;

        [DataMember]
        public string narration;

        [DataMember]
        public List<AbAttachment> attachments;

        /// <summary>
        /// Creates location, voucher_number, common_property and attachments; the string ids stay
        /// null until they are set.
        /// </summary>
        public ABICashewProductionPlanning()
        {
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            common_property = new AbITransactionCommonPorperies();
            attachments = new List<AbAttachment>();
        }

        /// <summary>
        /// Reads location.id and voucher_number.vno directly, so both objects must exist; detail
        /// text is always empty.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_approval_info = new AbIVoucherApprovalInfo
            {
                vid = id,
                location_id = this.location.id,
                vno = this.voucher_number.vno,
                vtype = master_type,
                vdate = this.vdate
            };

            string vdetail = "";
            voucher_approval_info.voucher_detail = vdetail;

            return voucher_approval_info;
        }

        /// <summary>
        /// Does not recreate location, so a null location from the input is still null here and
        /// GetVoucherDetail would dereference it.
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
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// The only check is that vdate converts to a date other than ABConvert.DBMinimumDate.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }


    }
}
