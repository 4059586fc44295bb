/*
 * Point-of-sale counter setup: the counter number and the location, warehouse, party, tender,
 * salesman, document category and print format it uses, its tax style and exchange settings,
 * panel-visibility flags, a maximum discount percentage and a list of ledger attributes. The
 * constructor and SetDefaultValuesAndCleanData both keep the AbIIDValue members and the ledger
 * attribute list non-null. IsValid requires a counter number and a party with a non-empty id.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIPOSCounterMaster : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string counter_no;
        [DataMember]
        public AbIIDValue location;
        [DataMember(IsRequired = false)]
        public string location_state_id;
        [DataMember(IsRequired = false)]
        public string party_state_id;
        [DataMember]
        public AbIIDValue warehouse;
        [DataMember]
        public AbIIDValue party;
        [DataMember(IsRequired = false)]
        public AbIIDValue tender;
        [DataMember(IsRequired = false)]
        public AbIIDValue document_category;
        [DataMember(IsRequired = false)]
        public AbIIDValue salesman;
        [DataMember(IsRequired = false)]
        public AbIIDValue pos_party;
        [DataMember]
        public System.Collections.Generic.List<AbIIDValue> ledger_attribute_list;
        [DataMember]
        public ABTaxStyle tax_style;
        [DataMember(IsRequired = false)]
        public ABPOSExchange exchange;
        [DataMember(IsRequired = false)]
        public bool HideAttrPanel;
        [DataMember(IsRequired = false)]
        public bool HideTaxDiscPanel;
        [DataMember(IsRequired = false)]
        public bool day_start_close_required;
        [DataMember(IsRequired = false)]
        public AbIIDValue default_print_format;
        [DataMember(IsRequired = false)]
        public double max_allowed_discount_per;

        /// <summary>
        /// Creates the same nine reference members that SetDefaultValuesAndCleanData later repairs:
        /// eight AbIIDValue fields and the ledger attribute list; exchange is not created here.
        /// </summary>
        public AbIPOSCounterMaster()
        {
            location = new AbIIDValue();
            warehouse = new AbIIDValue();
            ledger_attribute_list = new System.Collections.Generic.List<AbIIDValue>();
            party = new AbIIDValue();
            pos_party = new AbIIDValue();
            tender = new AbIIDValue();
            default_print_format = new AbIIDValue();
            document_category = new AbIIDValue();
            salesman = new AbIIDValue();
        }
        /// <summary>
        /// Returns approval info carrying only the given master type; no counter field goes into
        /// it.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        /// <summary>
        /// Assigns an id when it converts to Guid.Empty and recreates each null AbIIDValue member
        /// and the ledger attribute list, so IsValid can then read party.id.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }
            if (location == null) location = new AbIIDValue();
            if (document_category == null) document_category = new AbIIDValue();
            if (salesman == null) salesman = new AbIIDValue();
            if (warehouse == null) warehouse = new AbIIDValue();
            if (tender == null) tender = new AbIIDValue();
            if (default_print_format == null) default_print_format = new AbIIDValue();
            if (ledger_attribute_list == null) ledger_attribute_list = new System.Collections.Generic.List<AbIIDValue>();
            if (party == null) party = new AbIIDValue();
            if (pos_party == null) pos_party = new AbIIDValue();
        }

        /// <summary>
        /// Returns the first failure in order: a blank counter number, then a party whose id
        /// converts to Guid.Empty. The party check needs party to be non-null, as the constructor
        /// or the cleanup leaves it.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(counter_no))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Counter No cannot be left blank");
            }
            if (ABConvert.ToGuid(party.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
