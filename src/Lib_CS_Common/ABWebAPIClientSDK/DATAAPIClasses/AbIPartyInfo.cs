/*
 * Holds a party's billing, tax, credit and default-reference details plus a group of rate values,
 * as data contracts. The AbIPartyInfo constructor creates every reference-valued member, so a
 * fresh instance can have their fields read without null checks, while its string members stay
 * null.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Six plain numbers grouped by an _item or _doc suffix; with no constructor, all start at 0.
    /// </summary>
    [DataContract]
    public class AbIPartyRateInfo
    {
        [DataMember]
        public double misc1_item;

        [DataMember]
        public double misc2_item;

        [DataMember]
        public double misc3_item;

        [DataMember]
        public double misc1_doc;

        [DataMember]
        public double misc2_doc;

        [DataMember]
        public double misc3_doc;
    }

    [DataContract]
    public class AbIPartyInfo
    {
        [DataMember]
        public string billing_email;

        [DataMember]
        public string print_name;

        [DataMember]
        public string phone_no;

        [DataMember]
        public string billing_address;

        [DataMember]
        public string gst;

        [DataMember]
        public ABTaxStyle tax_style;

        [DataMember]
        public AbPartyGSTCategory gst_category;

        [DataMember]
        public string contact_person;

        [DataMember]
        public double distance; //KM

        [DataMember]
        public double balance_credit_limit;

        [DataMember]
        public AbIIDValue payment_term;

        [DataMember]
        public AbIIDValue salesman;

        [DataMember]
        public AbIIDValue price_category;

        [DataMember]
        public AbIIDValue agent;

        [DataMember]
        public AbIIDValue transporter;

        [DataMember]
        public string pick_pack_list; // It is JSON Serialized Text

        [DataMember]
        public AbIIDValue state;

        [DataMember]
        public string shipping_address;

        [DataMember]
        public string destination;

        [DataMember]
        public double balance;

        [DataMember]
        public bool tcs_required;

        [DataMember]
        public bool tds_applicable;

        [DataMember]
        public bool tax_from_party;

        [DataMember]
        public bool gst_based_tds;

        /// <summary>
        /// tds_section and tds_rate sit beside the tds_applicable flag, but nothing in this class
        /// links or checks them.
        /// </summary>
        [DataMember]
        public AbIIDValue tds_section;

        [DataMember]
        public double tds_rate;

        [DataMember]
        public AbIPartyRateInfo rate_info;


        /// <summary>
        /// Creates all seven AbIIDValue members and rate_info; strings, flags and numbers keep
        /// their defaults of null, false and 0.
        /// </summary>
        public AbIPartyInfo()
        {
            payment_term = new AbIIDValue();
            salesman = new AbIIDValue();
            agent = new AbIIDValue();
            transporter = new AbIIDValue();
            tds_section = new AbIIDValue();
            state = new AbIIDValue();

            rate_info = new AbIPartyRateInfo();

            price_category = new AbIIDValue();
        }
    }
}
