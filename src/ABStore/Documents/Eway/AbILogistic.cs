/*
 * Carries a document's shipping, customs, e-way bill and e-invoice details, plus the import and
 * purchase costs that GetTotalOverhead sums. Most members are plain strings and numbers taken as
 * supplied, and dates stay as strings that this class never parses. The constructor creates four
 * ID/value references: shipping_company, place_of_supply, dispatch_from and port.
 * SetDefaultValuesAndCleanData recreates the same four when they arrive null.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbILogistic
    {
        [DataMember]
        public string destination;
        [DataMember(IsRequired = false)]
        public string buyer_gst_in;
        [DataMember]
        public int shipping_mode;
        [DataMember]
        public AbIIDValue shipping_company;
        [DataMember(IsRequired = false)]
        public AbIIDValue place_of_supply;
        [DataMember(IsRequired = false)]
        public AbIIDValue dispatch_from;
        [DataMember]
        public string shipping_tracking_no;
        [DataMember]
        public string shipping_date;
        [DataMember]
        public string bill_of_entry_no;
        [DataMember]
        public string bill_of_entry_date;
        [DataMember(IsRequired = false)]
        public string eway_bill_no;
        [DataMember(IsRequired = false)]
        public string eway_bill_date;
        [DataMember(IsRequired = false)]
        public string eway_valid_upto;
        [DataMember(IsRequired = false)]
        public string eway_cancel_date;
        [DataMember(IsRequired = false)]
        public string einv_irn;
        [DataMember(IsRequired = false)]
        public string einv_ack_no;
        [DataMember(IsRequired = false)]
        public string einv_ack_date;
        [DataMember(IsRequired = false)]
        public string einv_qrcode;
        [DataMember(IsRequired = false)]
        public string einv_cancel_date;
        [DataMember(IsRequired = false)]
        public string einv_cancel_reason;
        /// <summary>
        /// shipping_charges is kept apart from the costs added up by GetTotalOverhead.
        /// </summary>
        [DataMember]
        public double shipping_charges;
        [DataMember]
        public string vehicle_no;
        [DataMember]
        public int shipping_charge_type;
        [DataMember]
        public string document_through;
        [DataMember]
        public string port_of_landing;
        [DataMember]
        public string port_of_discharge;
        [DataMember(IsRequired = false)]
        public string port_address;
        [DataMember(IsRequired = false)]
        public string shipping_company_address;
        /// <summary>
        /// port_state is neither created in the constructor nor restored by
        /// SetDefaultValuesAndCleanData, so it can be null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbIIDValue port_state;
        [DataMember(IsRequired = false)]
        public AbIIDValue port;
        [DataMember]
        public int no_of_packet;
        [DataMember]
        public double weight;
        [DataMember(IsRequired = false)]
        public double distance;
        [DataMember]
        public double custom_duty;
        [DataMember]
        public double cha;
        [DataMember]
        public double freight;
        [DataMember]
        public double other_expense;
        [DataMember(IsRequired = false)]
        public double insurance;
        [DataMember(IsRequired = false)]
        public double pur_handling;
        [DataMember(IsRequired = false)]
        public double pur_documentation;
        [DataMember(IsRequired = false)]
        public double pur_bank_charges;
        [DataMember(IsRequired = false)]
        public double custom_expense;
        [DataMember(IsRequired = false)]
        public double loading;  
    

        public AbILogistic()
        {
            shipping_company = new AbIIDValue();
            place_of_supply = new AbIIDValue();
            dispatch_from = new AbIIDValue();
            port = new AbIIDValue();

        }
        /// <summary>
        /// Only replaces null references, so values that are already set are untouched. It does
        /// nothing for port_state or for strings left null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (shipping_company == null)
            {
                shipping_company = new AbIIDValue();
            }
            if (place_of_supply == null)
            {
                place_of_supply = new AbIIDValue();
            }
            if (dispatch_from == null)
            {
                dispatch_from = new AbIIDValue();
            }
            if (port == null)
            {
                port = new AbIIDValue();
            }
        }

        /// <summary>
        /// Adds the ten cost fields from custom_duty through loading; shipping_charges, weight and
        /// distance are left out. For example, freight 100, cha 40 and insurance 10 with every
        /// other cost at zero give 150. No rounding is applied.
        /// </summary>
        public double GetTotalOverhead()
        {
            return custom_duty + cha + freight + other_expense + insurance + pur_handling + pur_documentation + pur_bank_charges + custom_expense + loading;
        }
    }

}
