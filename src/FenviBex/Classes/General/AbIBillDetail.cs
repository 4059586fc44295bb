/*
 * Holds one bill line of a party payment as a data-contract object: bill and ledger references,
 * party, salesman and sub-party names with optional ids, string dates, foreign and local currency
 * amounts, and the amounts being applied now. SetDefaultValuesAndCleanData gives the record a new
 * GUID id when its current id converts to Guid.Empty. IsValid checks the bill number, then the
 * bill date, then adjust_now, and stops at the first failure. GetVoucherDetail only wraps the menu
 * type it is given in a new approval-info object.
 */
using System;

namespace FenviBex
{
    [System.Runtime.Serialization.DataContract()]
    public class AbIPartyPaymentDetail : IABAPIClasses
    {
        [System.Runtime.Serialization.DataMember()] 
        public string id;

        [System.Runtime.Serialization.DataMember()]
        public string bill_id;

        /// <summary>
        /// IsRequired = false lets a payload without this member still deserialize, leaving the
        /// field at its default (false here, null for the optional string ids below).
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)] 
        public bool is_bill;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string tally_id;

        [System.Runtime.Serialization.DataMember()]
        public string bill_no;

        [System.Runtime.Serialization.DataMember()]
        public string location_name;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string party_id;

        [System.Runtime.Serialization.DataMember()] 
        public string party_name;

        [System.Runtime.Serialization.DataMember(IsRequired=false)]
        public string salesman_id;

        [System.Runtime.Serialization.DataMember()] 
        public string salesman_name;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string sub_party_id;

        [System.Runtime.Serialization.DataMember()] 
        public string sub_party_name;

        /// <summary>
        /// Kept as a string; IsValid parses it with ABConvert.ToDateTimeFromString and rejects the
        /// record when the result equals ABConvert.DBMinimumDate.
        /// </summary>
        [System.Runtime.Serialization.DataMember()] 
        public string bill_date;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string bill_location_id;

        [System.Runtime.Serialization.DataMember()]
        public int debit_credit;

        [System.Runtime.Serialization.DataMember()] 
        public string ref_no;

        [System.Runtime.Serialization.DataMember()] 
        public string ref_date;

        [System.Runtime.Serialization.DataMember()] 
        public string due_date;

        [System.Runtime.Serialization.DataMember()] 
        public double bill_amount_fc;

        [System.Runtime.Serialization.DataMember()] 
        public double bill_amount_lc;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public double taxable;

        [System.Runtime.Serialization.DataMember()]
        public double conv_rate;

        [System.Runtime.Serialization.DataMember()]
        public double outstanding_amount_fc;

        [System.Runtime.Serialization.DataMember()] 
        public double outstanding_amount_lc;

        /// <summary>
        /// IsValid needs this to be non-zero, and the test is an exact comparison with 0, so
        /// negative values pass.
        /// </summary>
        [System.Runtime.Serialization.DataMember()] 
        public double adjust_now;

        [System.Runtime.Serialization.DataMember()] 
        public double cash_discount;

        [System.Runtime.Serialization.DataMember()] 
        public double net_receipt;

        /// <summary>
        /// Only vtype is set from master_type; none of this detail's fields are copied into the
        /// returned object.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        public void SetDefaultValuesAndCleanData()
        {
            // An existing id that converts to a real GUID is kept, so calling this more than once
            // does not change it.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// master_type and ui_mode are not read. For example, a record with a blank bill_no and
        /// adjust_now of 0 gets only the bill number error, returned with
        /// APIReturnCode.InvalidData.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
           
            if (string.IsNullOrWhiteSpace(this.bill_no))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Bill No Cannot be left blank");
            }

            if (ABConvert.ToDateTimeFromString(this.bill_date, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Bill Date Cannot be left blank");
            }

            if (this.adjust_now == 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Adjust now cannot be zero");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

    }
}
