/*
 * Models an estimate document: party and location, addresses, currency and tax settings, item
 * lines, billing totals, logistics and attachments. SetDefaultValuesAndCleanData fills missing
 * parts and normalises a few values. IsValid checks the header and then delegates to each item's
 * own IsValid. GetVoucherDetail builds the approval record, taking the amount from
 * document_billing_charges.bill_amount and passing item_detail to
 * ABConvert.UpdateVoucherApprovalInfo. location, party, category and document_billing_charges are
 * created only in the constructor, yet GetVoucherDetail reads all of them, so they must be present
 * when it runs.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace FenviBex
{
    [DataContract]
    public class AbEstimate : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember(IsRequired = false)]
        public AbPaymentLink payment_link;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIIDValue category;

        [DataMember]
        public AbIIDValue party;

        [DataMember(IsRequired = false)]
        public AbIIDValue project;

        [DataMember]
        public string party_email;

        [DataMember]
        public string location_state_id;

        [DataMember]
        public string party_state_id;

        [DataMember]
        public string currency_code;

        /// <summary>
        /// SetDefaultValuesAndCleanData turns a zero conversion_rate into 1. Any other value,
        /// including a negative one, is kept.
        /// </summary>
        [DataMember]
        public double conversion_rate;

        [DataMember]
        public int tax_style;

        [DataMember]
        public AbIIDValue salesman;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string vdate;

        [DataMember]
        public string ref_no;

        [DataMember]
        public string ref_date;

        [DataMember]
        public AbIIDValue agent;

        [DataMember]
        public string billing_address;

        [DataMember]
        public string party_gst_no;

        [DataMember]
        public string party_contact_person;

        [DataMember]
        public string shipping_address;

        [DataMember(IsRequired =false)]
        public AbIIDValue shipping_address_master;

        [DataMember]
        public AbIIDValue payment_term;

        [DataMember(IsRequired = false)]
        public int gst_type;

        [DataMember]
        public string remark;

        [DataMember]
        public AbIDocumentBillingCharges document_billing_charges;

        [DataMember(IsRequired = false)]
        public AbIDocumentExtin document_extin;

        /// <summary>
        /// SetDefaultValuesAndCleanData pads this list to at least five entries.
        /// </summary>
        [DataMember]
        public List<string> udf_list;

        [DataMember(IsRequired = false)]
        public AbIPartyRateInfo party_rate_info;

        [DataMember]
        public List<AbItemDetail> item_detail;

        [DataMember]
        public List<AbAttachment> attachments;

        [DataMember(IsRequired = false)]
        public AbILogistic logistic;

        public AbEstimate()
        {
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            project = new AbIIDValue();
            category = new AbIIDValue();
            party = new AbIIDValue();
            salesman = new AbIIDValue();
            agent = new AbIIDValue();
            payment_term = new AbIIDValue();
            document_billing_charges = new AbIDocumentBillingCharges();
            udf_list = new List<string>();
            item_detail = new List<AbItemDetail>();
            attachments = new List<AbAttachment>();
            common_property = new AbITransactionCommonPorperies();
            document_extin = new AbIDocumentExtin();
            logistic = new AbILogistic();
            shipping_address_master = new AbIIDValue();
        }
        /// <summary>
        /// Every reference read in the initializer must be non-null: location, party,
        /// voucher_number, category, document_billing_charges and project.
        /// SetDefaultValuesAndCleanData restores project and voucher_number but none of the others.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo voucher_detail = new AbIVoucherApprovalInfo()
            {
                vid = this.id,
                location_id = this.location.id,
                party_id = this.party.id,
                vno = this.voucher_number.vno,
                vtype = master_type,
                vdate = this.vdate,
                document_category_id = this.category.id,
                amount = this.document_billing_charges.bill_amount,
                project_id = this.project.id,

            };
            // The voucher_detail text is set after this call, so the value assigned below is the
            // one the returned object carries.
            ABConvert.UpdateVoucherApprovalInfo(voucher_detail, item_detail);
            string detail = "";
            // Only a non-blank remark is added. For example, remark "urgent" gives "Remark:
            // urgent, " with its trailing comma and space, while a blank or null remark leaves the
            // text empty.
            if (!string.IsNullOrWhiteSpace(this.remark))
            {
                detail = detail + "Remark: " + this.remark + ", ";
            }
            voucher_detail.voucher_detail = detail;
            return voucher_detail;
        }
         
        /// <summary>
        /// item_detail is made non-null before the loop so each item can clean itself, and an empty
        /// list simply skips the loop. Every element in the list must be non-null for its own
        /// SetDefaultValuesAndCleanData call.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }
            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }
            if (project == null)
            {

                this.project = new AbIIDValue();
            }
            if (document_extin == null)
            {
                document_extin = new AbIDocumentExtin();
            }

            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }
            if (item_detail == null)
            {
                item_detail = new List<AbItemDetail>();
            }

            foreach (AbItemDetail itemDetail in this.item_detail)
            {
                itemDetail.SetDefaultValuesAndCleanData();
            }

            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }
            if (udf_list == null)
            {
                udf_list = new List<string>();
            }

            // Pads udf_list up to five entries. With two entries, three empty strings are
            // appended; a list of five or more is left as it is.
            for (int i = udf_list.Count; i < 5; i++)
            {
                udf_list.Add(string.Empty);
            }

            if (attachments == null)
            {
                attachments = new List<AbAttachment>();
            }

            if (this.conversion_rate == 0)
            {
                this.conversion_rate = 1;
            }

            if(shipping_address_master == null)
            {
                shipping_address_master = new AbIIDValue();
            }

            if (logistic == null)
            {
                logistic = new AbILogistic();
            }
            // ref_no is converted with ABConvert.ToString, trimmed, and passed to
            // ABConvert.LeftString with a length of 50. So "  AB-1 " is reduced to "AB-1" before
            // that call.
            ref_no  = ABConvert.LeftString(ABConvert.ToString(ref_no).Trim() , 50);
        }

        /// <summary>
        /// Returns the first failure in this order: party GUID, date, email (checked only when one
        /// is given), at least one item, then each item's IsValid with the same master_type and
        /// ui_mode. An item result that is not Ok is returned unchanged.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retObject = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (!AbValidateData.IsValidGUID(this.party.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank");
            }
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }
            if (!string.IsNullOrWhiteSpace(this.party_email))
            {
                if (!AbValidateData.IsValidEmail(this.party_email))
                {
                    return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Email ");
                }
            }
            // A null or empty item list is rejected here, so a document without lines never
            // reaches the per-item checks.
            if (item_detail == null || item_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }
            foreach (AbItemDetail row in item_detail)
            {
                retObject = row.IsValid(master_type, ui_mode);
                if (retObject.ReturnCode != APIReturnCode.Ok)
                {
                    return retObject;
                }
            }
            
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

    }
}
