/*
 * Declares the data contracts for dispatching goods against invoices. AbPOSInvForDispatch carries
 * invoice header figures and party and shipping details, with two lists. The item lines give a
 * quantity per item. The batch lines record batch numbers, transporter, shipping contact and
 * dispatch state. AbDispatchQty is a separate flat record of a dispatched quantity against a
 * detail id and voucher. These types hold data only; none of them validates or derives values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Item line of an invoice. Both this class and AbPOSInvForDispatchBatchDetail carry a
    /// detail_id field.
    /// </summary>
    [DataContract]
    public class AbPOSInvForDispatchItemDetail
    {
        [DataMember]
        public string detail_id;

        [DataMember]
        public AbIIDValue item;

        [DataMember]
        public string item_code;

        [DataMember]
        public double qty;

        public AbPOSInvForDispatchItemDetail()
        {
            item = new AbIIDValue();
        }
    }

    /// <summary>
    /// One dispatch batch. The constructor creates transporter and item so their ids can be read,
    /// while every string member starts null.
    /// </summary>
    [DataContract]
    public class AbPOSInvForDispatchBatchDetail
    {
        [DataMember]
        public string id;

        [DataMember]
        public string detail_id;

        [DataMember]
        public AbIIDValue item;

        [DataMember]
        public string vid;

        [DataMember]
        public double qty;

        [DataMember]
        public string lr_no;

        [DataMember]
        public string batch_prefix;

        [DataMember]
        public int batch_num;

        [DataMember]
        public string batch_no;

        /// <summary>
        /// The shipping fields are optional in the data contract, and one that is absent from the
        /// data stays null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string shipping_name;

        [DataMember(IsRequired = false)]
        public string shipping_phone;

        [DataMember(IsRequired = false)]
        public string shipping_city;

        [DataMember(IsRequired = false)]
        public string shipping_state;

        [DataMember(IsRequired = false)]
        public string shipping_address;

        [DataMember]
        public AbIIDValue transporter;

        [DataMember]
        public bool is_dispatch;

        [DataMember]
        public string dispatch_date;

        [DataMember(IsRequired = false)]
        public string remark;

        public AbPOSInvForDispatchBatchDetail()
        {
            transporter = new AbIIDValue();
            item = new AbIIDValue();
        }
    }

    /// <summary>
    /// Invoice summary for dispatch. The bill, receipt and balance amounts are stored as given and
    /// are not recomputed from each other by this class.
    /// </summary>
    [DataContract]
    public class AbPOSInvForDispatch
    {
        [DataMember]
        public string inv_id;

        [DataMember]
        public string inv_date;

        [DataMember]
        public string inv_no;

        [DataMember]
        public string party_name;

        [DataMember]
        public string state_name;

        [DataMember]
        public string city_name;

        [DataMember]
        public string shipping_address;

        [DataMember]
        public string counter;

        [DataMember]
        public string mobile_no;

        [DataMember]
        public string ref_no;

        [DataMember]
        public double bill_amount;

        [DataMember]
        public double receipt_amount;

        [DataMember]
        public double balance_amount;

        [DataMember]
        public double bill_qty;

        [DataMember]
        public double party_balance;

        [DataMember]
        public string transporter_name;

        [DataMember]
        public string delivery_date;

        [DataMember]
        public string udf1;

        [DataMember]
        public string udf2;

        [DataMember]
        public string udf3;

        [DataMember]
        public string udf4;

        [DataMember]
        public string udf5;

        [DataMember]
        public List<AbPOSInvForDispatchItemDetail> item_detail;

        [DataMember]
        public List<AbPOSInvForDispatchBatchDetail> batch_detail;

        /// <summary>
        /// Only the two lists are created, so every string member starts null and every number
        /// starts at zero.
        /// </summary>
        public AbPOSInvForDispatch()
        {
            item_detail = new List<AbPOSInvForDispatchItemDetail>();
            batch_detail = new List<AbPOSInvForDispatchBatchDetail>();
        }
    }


    /// <summary>
    /// A dispatch quantity posted against a detail id, with the voucher type and id and the
    /// shipping company details. It has no constructor, so all string fields start null.
    /// </summary>
    [DataContract]
    public class AbDispatchQty
    {
        [DataMember]
        public string detail_id;

        [DataMember]
        public double disp_qty;

        [DataMember]
        public AbMenuMaster vtype;

        [DataMember]
        public string vid;

        [DataMember]
        public string item_id;

        [DataMember]
        public string shipp_comp_name;

        [DataMember]
        public string shipp_comp_id;

        [DataMember]
        public string shipp_doc_no;
    }
}
