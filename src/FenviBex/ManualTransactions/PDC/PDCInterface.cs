/*
 * Models a post-dated cheque voucher: an AbIPDC header with numbering, date, location, remark and
 * attachments, over a list of AbIPDCDetail rows that each describe one cheque with party, bank,
 * number, date and amount. The header's IsValid demands at least one row and defers to each row's
 * checks, stopping at the first failure. SetDefaultValuesAndCleanData fills null members and
 * missing Guid ids at each level. The header version does not visit its rows, so rows need their
 * own call before IsValid, which reads party.id and bank.id directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIPDCDetail : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue party;

        [DataMember]
        public AbIIDValue bank;

        [DataMember]
        public string cheque_no;

        [DataMember]
        public string dated;

        [DataMember]
        public double amount;

        [DataMember]
        public string remark;

        /// <summary>
        /// Creates party and bank so that IsValid can read their ids on a freshly built row.
        /// </summary>
        public AbIPDCDetail()
        {
            party = new AbIIDValue();
            bank = new AbIIDValue();
        }

        /// <summary>
        /// Row summary of vtype and remark text only. Amount, party and cheque number are not
        /// included.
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
        /// Gives the row a Guid id when id does not convert to a non-empty Guid, then restores a
        /// null party or bank to an empty instance.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (this.party == null)
            {
                this.party = new AbIIDValue();
            }

            if (this.bank == null)
            {
                this.bank = new AbIIDValue();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and return at the first failure: party id, bank id,
        /// non-blank cheque_no, then an amount above zero. A row with a valid party and bank,
        /// cheque_no "  " and amount 500 fails on the cheque number and never reaches the amount
        /// check.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (!AbValidateData.IsValidGUID(this.party.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank");
            }

            if (!AbValidateData.IsValidGUID(this.bank.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Bank cannot be left blank");
            }

            if (string.IsNullOrWhiteSpace(this.cheque_no))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Cheque no. cannot be left blank");
            }

            if (this.amount <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Amount cannot be zero or less");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }



    [DataContract]
    public class AbIPDC : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public string remark;

        [DataMember(IsRequired = false)]
        public List<AbAttachment> attachments;

        [DataMember]
        public List<AbIPDCDetail> detail;

        public AbIPDC()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.common_property = new AbITransactionCommonPorperies();
            this.location = new AbIIDValue();

            this.detail = new List<AbIPDCDetail>();
            this.attachments = new List<AbAttachment>();
        }


        /// <summary>
        /// Fills the header identifiers, vtype, vdate and remark text. It takes no totals from the
        /// rows and sets no amount.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_info = new AbIVoucherApprovalInfo();
            voucher_info.vid = this.id;
            voucher_info.location_id = this.location.id;
            voucher_info.vno = this.voucher_number.vno;
            voucher_info.vtype = master_type;
            voucher_info.vdate = this.vdate;
            string detail_str = "";
            if (!string.IsNullOrWhiteSpace(this.remark))
            {
                detail_str += "Remark: " + this.remark + ", ";
            }

            voucher_info.voucher_detail = detail_str;
            return voucher_info;
        }

        /// <summary>
        /// Defaults the header's members only. No step reads a member that another step sets, so
        /// their order has no effect.
        /// </summary>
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

            if (this.location == null)
            {
                this.location = new AbIIDValue();
            }


            if (this.detail == null)
            {
                this.detail = new List<AbIPDCDetail>();
            }

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
        }

        /// <summary>
        /// A null or empty detail list returns "No Row to save". Otherwise each row's IsValid runs
        /// in list order and the first non-Ok result is returned as is, so a second bad row is not
        /// reported while the first one fails.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retobject = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (this.detail == null || this.detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No Row to save");
            }

            foreach (var item in this.detail)
            {
                retobject = item.IsValid(master_type, ui_mode);
                if (retobject.ReturnCode != APIReturnCode.Ok)
                {
                    return retobject;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
