/*
 * Defines serializable master records (location, warehouse, dispatch-from address, ledger group,
 * agent/broker) and transfer objects for bank statement vouchers, payment status updates, custom
 * reports, subscription state, company details, integration and market place settings, ledger
 * group setup and asset attributes. Each master class implementing IABAPIClasses follows one flow.
 * SetDefaultValuesAndCleanData gives a new GUID to an id that converts to Guid.Empty and, in most
 * classes, puts back null nested objects. IsValid then runs ordered checks and returns the first
 * failure as InvalidData with a message, or Ok with an empty message. Company details add
 * CompareWith, which renders field changes as readable text.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FenviBex
{
    /// <summary>
    /// Location master record. It carries its own address, GST number, e-way and GSTN login fields,
    /// licence fields, an image and bank details, and it must be linked to a party.
    /// </summary>
    [DataContract]
    public class AbILocationInformation : IABAPIClasses
    {
        [DataMember]
        public String id;
        [DataMember]
        public String name;
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public bool inactive;
        [DataMember]
        public List<AbIFLName> fl_names;
        [DataMember]
        public ABAddressInfo address;
        [DataMember]
        public String gst_no;
        [DataMember(IsRequired = false)]
        public String eway_user_name;
        [DataMember(IsRequired = false)]
        public String eway_password;
        [DataMember(IsRequired = false)]
        public String gstn_user_name;
        [DataMember(IsRequired = false)]
        public String gstn_password;
        [DataMember(IsRequired = false)]
        public String other_license_1;
        [DataMember(IsRequired = false)]
        public String other_license_2;
        [DataMember]
        public bool predefined;
        [DataMember]
        public AbIIDValue party;
        [DataMember(IsRequired = false)]
        public String allowed_warehouse_ids;
        [DataMember(IsRequired = false)]
        public byte[] location_image;
        [DataMember(IsRequired = false)]
        public string image_url;
        [DataMember(IsRequired = false)]
        public String bank_name;
        [DataMember(IsRequired = false)]
        public string bank_branch;
        [DataMember(IsRequired = false)]
        public string bank_account_no;
        [DataMember(IsRequired = false)]
        public string bank_rtgs_no;
        [DataMember(IsRequired = false)]
        public string bank_benificiery;
        /// <summary>
        /// Pre-creates party, code_config and address, because IsValid dereferences all three
        /// without null checks.
        /// </summary>
        public AbILocationInformation()
        {
            party = new AbIIDValue();
            code_config = new ABMasterCodeConfig();
            address = new ABAddressInfo();
        }

        /// <summary>
        /// Returns an approval descriptor whose only set member is vtype, taken from the argument;
        /// no data from this record is copied in.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        /// <summary>
        /// A payload can carry null for nested members even though the constructor filled them, so
        /// this puts empty objects back. It should run before IsValid, which reads address, party
        /// and code_config directly.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();
            if (address == null)
                address = new ABAddressInfo();
            if (party == null)
                party = new AbIIDValue();
            if (code_config == null)
                code_config = new ABMasterCodeConfig();
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret;
            ret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            // Name is required, and whitespace-only counts as blank. This null test has to come
            // before the Length test below, which would throw on null.
            if (String.IsNullOrWhiteSpace(name))
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
                return ret;
            }

            if (name.Length > 50)
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
                return ret;
            }

            // Code is optional, but when given it must be exactly four characters. For example, ""
            // or "  " skips the check, "AB1" and "AB123" fail, and "AB12" passes.
            if (!String.IsNullOrWhiteSpace(code_config.code))
                if (code_config.code.Length != 4)
                {
                    ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Code length should be 4 character");
                    return ret;
                }

            // State is stored inside the address as a GUID string and must pass IsValidGUID.
            // Country only has to pass IsValidString.
            if (!AbValidateData.IsValidGUID(address.state))
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "State cannot be left blank");
                return ret;
            }

            if (!AbValidateData.IsValidString(address.country))
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Country cannot be left blank");
                return ret;
            }

            // The party id must pass IsValidGUID. Checks run in this fixed order, so a record
            // missing several fields reports only the first failure.
            if (!AbValidateData.IsValidGUID(party.id))
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank");
                return ret;
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }


    /// <summary>
    /// Warehouse master record: address, optional party, an external tally_id and a numeric type.
    /// </summary>
    [DataContract]
    public class AbIWarehouseInformation : IABAPIClasses
    {
        [DataMember]
        public String id;
        [DataMember]
        public String name;
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public bool inactive;
        [DataMember]
        public List<AbIFLName> fl_names;
        [DataMember]
        public ABAddressInfo address;
        [DataMember]
        public bool predefined;
        [DataMember(IsRequired = false)]
        public AbIIDValue party;
        [DataMember(IsRequired = false)]
        public String tally_id;
        [DataMember]
        public int type;

        /// <summary>
        /// Only party and code_config are created here. Address stays null until
        /// SetDefaultValuesAndCleanData runs, and IsValid's state and country checks depend on
        /// that.
        /// </summary>
        public AbIWarehouseInformation()
        {
            party = new AbIIDValue();
            code_config = new ABMasterCodeConfig();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        /// <summary>
        /// Same pattern as the location master: a fresh GUID replaces an id that converts to
        /// Guid.Empty, and null nested objects are replaced with empty ones.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();
            if (party == null)
                party = new AbIIDValue();
            if (address == null)
                address = new ABAddressInfo();
            if (code_config == null)
                code_config = new ABMasterCodeConfig();
        }

        /// <summary>
        /// Checks run in this order: name blank, code length, name length, state, country. The code
        /// test comes before the name length test here, the reverse of the location master.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if ((String.IsNullOrWhiteSpace(name)))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            // Code may be empty or up to four characters, so "" passes and "ABCDE" fails. Length
            // is read directly, so code_config.code must be non-null.
            if ((code_config.code.Length > 4))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            // A 50-character name passes and a 51-character name fails.
            if (name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            if (!AbValidateData.IsValidGUID(address.state))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "State cannot be left blank");
            }

            if (!AbValidateData.IsValidString(address.country))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Country cannot be left blank");
            }

            // Party and type are not checked here.
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }


    /// <summary>
    /// Dispatch-from address record. It has a flat address string with state, city and pin, contact
    /// details, legal name and GSTIN, and it can be placed under a party.
    /// </summary>
    [DataContract]
    public class AbIDispatchFromInformation : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public bool inactive;
        [DataMember]
        public string address;
        [DataMember]
        public AbIIDValue state;
        [DataMember]
        public AbIIDValue city;
        [DataMember]
        public string pin;
        [DataMember(IsRequired = false)]
        public string phone;
        [DataMember(IsRequired = false)]
        public string email;
        [DataMember(IsRequired = false)]
        public AbIIDValue under_party;
        [DataMember(IsRequired = false)]
        public string legal_name;
        [DataMember(IsRequired = false)]
        public string gstn;
        /// <summary>
        /// Stored menu type travels with the record. GetVoucherDetail and IsValid use their own
        /// argument instead of this member.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbMenuMaster master_type;

        /// <summary>
        /// State, city, code_config and under_party are created up front, because IsValid reads
        /// state.id and code_config.code.
        /// </summary>
        public AbIDispatchFromInformation()
        {
            state = new AbIIDValue();
            city = new AbIIDValue();
            code_config = new ABMasterCodeConfig();
            under_party = new AbIIDValue();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type};
        }

        /// <summary>
        /// Restores every nested object the constructor creates, so IsValid can read state.id after
        /// deserialization.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();
            if (state == null)
                state = new AbIIDValue();
            if (city == null)
                city = new AbIIDValue();
            if (under_party == null)
                under_party = new AbIIDValue();
            if (code_config == null)
                code_config = new ABMasterCodeConfig();
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if ((String.IsNullOrWhiteSpace(name)))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            // Code may be empty or up to four characters, the same rule as the warehouse.
            // code_config.code must be non-null.
            if ((code_config.code.Length > 4))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            if (name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            // Only the state is validated here. City, pin, GSTIN and party are not checked.
            if (!AbValidateData.IsValidGUID(state.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "State cannot be left blank");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");


        }

    }
    /// <summary>
    /// One bank statement line to be turned into a voucher. It names the bank GL, the other ledger,
    /// the party, a date string, an amount and its debit or credit side, and it can carry
    /// attributes and a branch.
    /// </summary>
    [DataContract]
    public class ABBankStatementVoucherInfo
    {
        [DataMember]
        public string bank_gl_id;
        [DataMember]
        public string ledger_id;
        [DataMember(IsRequired = false)]
        public List<AbIIDValue> attribute_list;
        [DataMember]
        public string party_id;
        [DataMember]
        public string remark;
        [DataMember]
        public string statement_id;
        [DataMember]
        public string vdate;
        /// <summary>
        /// The amount pairs with debit_credit, which gives the side the entry posts to.
        /// </summary>
        [DataMember]
        public double amount;
        [DataMember]
        public AbDebitCredit debit_credit;
        [DataMember]
        public string cheque_no;
        [DataMember(IsRequired = false)]
        public string branch_id;

        /// <summary>
        /// The attribute list starts empty so callers can Add without a null check.
        /// </summary>
        public ABBankStatementVoucherInfo()
        {
            attribute_list = new List<AbIIDValue>();
        }
    }
    /// <summary>
    /// Payment status change for one transaction, identified by transaction_id, with an optional
    /// cheque number.
    /// </summary>
    [DataContract]
    public class AbPaymentStatusUpdateInfo
    {
            [DataMember]
            public String transaction_id;
            [DataMember]
            public AbPaymentStatus payment_status;
            /// <summary>
            /// No Name is given on the DataMember attribute, so this member is serialized under the
            /// exact name ChequeNo, unlike the snake_case members around it.
            /// </summary>
            [DataMember]
            public String ChequeNo;
    }

    /// <summary>
    /// User-defined report definition. The query is held as separate SELECT, WHERE, GROUP BY,
    /// HAVING and ORDER BY clause strings, alongside filters and a view layout.
    /// </summary>
    [DataContract]
    public class ABCustomReportInfo
    {
        [DataMember]
        public AbMenuMaster report_type;
        [DataMember]
        public string name;
        [DataMember]
        public AbModules module;
        [DataMember]
        public ReportViewType view_type;
        [DataMember]
        public string select_clause;
        [DataMember]
        public string where_clause;
        [DataMember]
        public string group_by_clause;
        [DataMember]
        public string having_clause;
        [DataMember]
        public string order_by_clause;
        /// <summary>
        /// Alias of the main table that the clause strings refer to.
        /// </summary>
        [DataMember]
        public string primary_table_alias;
        [DataMember]
        public List<AbIReportFilterItem> filter_list;
        [DataMember]
        public AbIReportView view;

        /// <summary>
        /// Filter list and view start as empty objects, so a new definition can be filled in
        /// without null checks.
        /// </summary>
        public ABCustomReportInfo()
        {
            filter_list = new List<AbIReportFilterItem>();
            view = new AbIReportView();
        }
    }


    /// <summary>
    /// Subscription state returned to clients: an expired flag and the subscription start value.
    /// </summary>
    [DataContract]
    public class ABSubscriptionInfo
    {
        [DataMember]
        public bool subscription_expired;
        /// <summary>
        /// Objects made with new start with an empty string here, not null.
        /// </summary>
        [DataMember]
        public string subscription_from = string.Empty;
    }


    /// <summary>
    /// Company-level profile. It holds identity, address, tax registration and status, contact
    /// links, statutory numbers, e-way and GSTN logins, licence captions and values, and e-invoice
    /// flags.
    /// </summary>
    [DataContract]
    public class AbICompanyBasicInformation
    {
        [DataMember]
        public String company_name;
        [DataMember]
        public String code;
        [DataMember]
        public String short_name;
        [DataMember]
        public List<AbIFLName> company_fl_names;
        [DataMember]
        public ABAddressInfo address;
        [DataMember]
        public String vat_gst_no;
        [DataMember]
        public AbVATGSTStatus vat_gst_status;
        [DataMember(IsRequired = false)]
        public AbServiceGoodsType service_goods_type;
        [DataMember]
        public String cin;
        /// <summary>
        /// Stored as an int. CompareWith casts it to ABBusinessType only to print it.
        /// </summary>
        [DataMember]
        public int business_type;
        [DataMember(IsRequired = false)]
        public String offline_db_name;
        [DataMember(IsRequired = false)]
        public String online_db_name;
        [DataMember]
        public AbCOATemplate coa_template;
        /// <summary>
        /// Stored as an int. CompareWith casts it to ABPartnerType only to print it.
        /// </summary>
        [DataMember]
        public int partner_type;
        [DataMember]
        public String print_name;
        [DataMember]
        public byte[] company_logo;
        [DataMember]
        public String website;
        [DataMember]
        public String facebook;
        [DataMember]
        public String skype;
        [DataMember]
        public String twitter;
        [DataMember]
        public String linkedin;
        [DataMember(IsRequired = false)]
        public String print_address;
        [DataMember(IsRequired = false)]
        public String market_place_url;
        [DataMember]
        public string pan;
        [DataMember(IsRequired=false)]
        public double rate_of_tax;
        [DataMember]
        public string tan;
        [DataMember]
        public string establishment_code;
        [DataMember]
        public string esi_no;
        [DataMember]
        public string pf_no;
        [DataMember]
        public string tds_person;
        [DataMember]
        public string custom_license_no;
        [DataMember(IsRequired = false)]
        public string eway_user_name;
        [DataMember(IsRequired = false)]
        public string eway_password;
        [DataMember(IsRequired = false)]
        public string gstn_user_name;
        [DataMember(IsRequired = false)]
        public string gstn_password;
        [DataMember(IsRequired = false)]
        public string drug_license_no;
        [DataMember(IsRequired = false)]
        public string other_license_caption1;
        [DataMember(IsRequired = false)]
        public string other_license_caption2;
        [DataMember(IsRequired = false)]
        public string other_license_value1;
        [DataMember(IsRequired = false)]
        public string other_license_value2;
        [DataMember(IsRequired = false)]
        public bool turnover_lessthan_5cr;
        [DataMember(IsRequired = false)]
        public bool generate_einv_for_approved_voucher_only;
        [DataMember(IsRequired = false)]
        public string default_counter_id;




        /// <summary>
        /// Makes sure address and address.address are non-null before CompareWith and IsValid read
        /// them. It also fills a blank print name from the company name. For example, company_name
        /// "X Ltd" with print_name "  " becomes print_name "X Ltd".
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (address == null)
                address = new ABAddressInfo();
            if (address.address == null)
                address.address = "";
            if (String.IsNullOrWhiteSpace(print_name))
                print_name = company_name;
        }

        /// <summary>
        /// Builds change-log text between this record (new values) and compare_with (old values).
        /// Each inline difference appears as " Label: [old] to [new]" followed by a newline. Pieces
        /// are concatenated in a fixed order, starting with the address, and equal fields add
        /// nothing. For example, a partner type going from 1 to 2 adds " Partner Type: [&lt;name of
        /// 1&gt;] to [&lt;name of 2&gt;]".
        /// </summary>
        public string CompareWith(AbICompanyBasicInformation compare_with)
        {
            string str = "";
            // With no previous record, the comparison runs against an empty instance, so every
            // field that differs from its default is listed as a change.
            if (compare_with == null)
                compare_with = new AbICompanyBasicInformation();

            // Reads this.address without a null check, so SetDefaultValuesAndCleanData must have
            // run on this instance.
            str += address.CompareWith(compare_with.address);

            if (business_type != compare_with.business_type)
                str += " Business Type: [" + (ABBusinessType)compare_with.business_type + "] to [" + (ABBusinessType)business_type + "]" + Environment.NewLine;

            // GetDiffence receives the current value first and the previous value second. The
            // inline branches above print the previous value first.
            str += FenviBexFunction.GetDiffence(cin, compare_with.cin, "CIN");
            str += FenviBexFunction.GetDiffence(company_name, compare_with.company_name, "Company Name");
            str += FenviBexFunction.GetDiffence(short_name, compare_with.short_name, "Short Name");
            str += FenviBexFunction.GetDiffence(vat_gst_no, compare_with.vat_gst_no, "VAT/GST No");

            if (vat_gst_status != compare_with.vat_gst_status)
                str += " VAT/GST Status: [" + compare_with.vat_gst_status + "] to [" + vat_gst_status + "]" + Environment.NewLine;

            if (service_goods_type != compare_with.service_goods_type)
                str += " Service/Goods Type: [" + compare_with.service_goods_type + "] to [" + service_goods_type + "]" + Environment.NewLine;

            if (coa_template != compare_with.coa_template)
                str += " COA Template: [" + compare_with.coa_template + "] to [" + coa_template + "]" + Environment.NewLine;

            if (partner_type != compare_with.partner_type)
                str += " Partner Type: [" + (ABPartnerType)compare_with.partner_type + "] to [" + (ABPartnerType)partner_type + "]" + Environment.NewLine;

            str += FenviBexFunction.GetDiffence(print_name, compare_with.print_name, "Print Name");
            str += FenviBexFunction.GetDiffence(website, compare_with.website, "Website");
            str += FenviBexFunction.GetDiffence(facebook, compare_with.facebook, "Facebook");
            str += FenviBexFunction.GetDiffence(skype, compare_with.skype, "Skype");
            str += FenviBexFunction.GetDiffence(twitter, compare_with.twitter, "Twitter");
            str += FenviBexFunction.GetDiffence(linkedin, compare_with.linkedin, "Linkdin");
            str += FenviBexFunction.GetDiffence(print_address, compare_with.print_address, "Print Address");
            str += FenviBexFunction.GetDiffence(market_place_url, compare_with.market_place_url, "Market Place URL");
            str += FenviBexFunction.GetDiffence(pan, compare_with.pan, "PAN");
            // GetDiffence also accepts the double rate_of_tax here and the bool flags further
            // down, not only strings.
            str += FenviBexFunction.GetDiffence(rate_of_tax, compare_with.rate_of_tax, "Rate Of Tax");
            str += FenviBexFunction.GetDiffence(tan, compare_with.tan, "TAN");
            str += FenviBexFunction.GetDiffence(establishment_code, compare_with.establishment_code, "Establishment Code");
            str += FenviBexFunction.GetDiffence(esi_no, compare_with.esi_no, "ESI No");
            str += FenviBexFunction.GetDiffence(pf_no, compare_with.pf_no, "PF No");
            str += FenviBexFunction.GetDiffence(tds_person, compare_with.tds_person, "TDS Person");
            str += FenviBexFunction.GetDiffence(custom_license_no, compare_with.custom_license_no, "Custom License No");
            str += FenviBexFunction.GetDiffence(eway_user_name, compare_with.eway_user_name,"Eway User Name");
            // Passwords go through GetDiffenceWithoutValues rather than GetDiffence.
            str += FenviBexFunction.GetDiffenceWithoutValues(eway_password, compare_with.eway_password, "Eway Password");
            str += FenviBexFunction.GetDiffence(gstn_user_name, compare_with.gstn_user_name, "GSTN User Name");
            str += FenviBexFunction.GetDiffenceWithoutValues(gstn_password, compare_with.gstn_password, "GSTN Password");
            str += FenviBexFunction.GetDiffence(drug_license_no, compare_with.drug_license_no, "Drug License No");
            str += FenviBexFunction.GetDiffence(other_license_caption1, compare_with.other_license_caption1, "Other License Caption 1");
            str += FenviBexFunction.GetDiffence(other_license_caption2, compare_with.other_license_caption2, "Other License Caption 2");
            str += FenviBexFunction.GetDiffence(other_license_value1, compare_with.other_license_value1, "Other License Value 1");
            str += FenviBexFunction.GetDiffence(other_license_value2, compare_with.other_license_value2, "Other License Value 2");
            str += FenviBexFunction.GetDiffence(turnover_lessthan_5cr, compare_with.turnover_lessthan_5cr, "Turnover Lessthan 5cr");
            str += FenviBexFunction.GetDiffence(generate_einv_for_approved_voucher_only, compare_with.generate_einv_for_approved_voucher_only, "Generate Einvoice For Approved Voucher Only");
            str += FenviBexFunction.GetDiffence(default_counter_id, compare_with.default_counter_id, "Default Counter");
            return str;
        }

        /// <summary>
        /// Three required fields, checked in order: company name, code, country. Country uses
        /// IsNullOrWhiteSpace instead of IsValidString, and address must be non-null.
        /// </summary>
        public ABServiceRetObject IsValid()
        {
            if (String.IsNullOrWhiteSpace(company_name))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Company Name cannot be left blank");

            if (String.IsNullOrWhiteSpace(code))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code cannot be left blank");

            if (String.IsNullOrWhiteSpace(address.country))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Country cannot be left blank");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Result of reading an integration setting: a status plus the raw configuration value string.
    /// </summary>
    [DataContract]
    public class AbIIntegrationConfigResponse
    {
        [DataMember]
        public AbIntegrationConfigStatus status;
        [DataMember]
        public string config_value;
    }

    /// <summary>
    /// Market place hosting settings: the async service URL, the host location and how orders are
    /// routed.
    /// </summary>
    [DataContract]
    public class AbIMarketPlaceInformation
    {
        [DataMember]
        public string async_service_url;
        [DataMember]
        public string market_place_host_location;
        [DataMember(IsRequired = false)]
        public AbOrderRoutingBasedOn order_routing_based_on;
    }

    /// <summary>
    /// Setup data for ledger group editing: the nature types offered as choices, the code settings
    /// and the current nature.
    /// </summary>
    [DataContract]
    public class AbILedgerGroupInfo
    {
        [DataMember]
        public List<AbIIDValue> applicable_nature_type;
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public AbLedgerNature nature;
        public AbILedgerGroupInfo()
        {
            applicable_nature_type = new List<AbIIDValue>();
            code_config = new ABMasterCodeConfig();
        }
    }

    /// <summary>
    /// Ledger group master. Groups form a tree through parent_id, and the nature is kept as an int
    /// that IsValid range-checks against AbLedgerNature.
    /// </summary>
    [DataContract]
    public class AbILedgerGroup : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public List<AbIFLName> fl_names;
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public string parent_id;
        [DataMember]
        public int nature_type;
        [DataMember]
        public bool predefined;
        [DataMember]
        public bool inactive;
        [DataMember(IsRequired = false)]
        public String tally_id;
        /// <summary>
        /// Only code_config is pre-created. SetDefaultValuesAndCleanData does not restore it if a
        /// payload nulls it.
        /// </summary>
        public AbILedgerGroup()
        {
            code_config = new ABMasterCodeConfig();
        }

        /// <summary>
        /// Only the id is defaulted here. No nested objects are replaced, unlike the other masters
        /// in this file.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret;
            ret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            // Predefined groups are rejected before any other check, so a predefined group never
            // reaches the name or parent tests.
            if (predefined)
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined ledger group cannot edit");
                return ret;
            }

            if (String.IsNullOrWhiteSpace(name))
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
                return ret;
            }

            // Parent is required only when tally_id is blank. For example, tally_id "" with a
            // parent_id that converts to Guid.Empty fails, while any non-blank tally_id skips the
            // parent check.
            if (String.IsNullOrWhiteSpace(tally_id))
                if (ABConvert.ToGuid(parent_id) == Guid.Empty)
                {
                    ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Parent cannot be left blank");
                    return ret;
                }

            // Accepts nature_type only inside the inclusive numeric range from
            // AbLedgerNature.Asset to AbLedgerNature.CurrentLiability. This relies on the enum's
            // values between those two being the valid natures.
            if ((nature_type < (int)AbLedgerNature.Asset) || (nature_type > (int)AbLedgerNature.CurrentLiability))
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid nature type");
                return ret;
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Five attribute slots for an asset, each pre-created as an empty id/value pair.
    /// </summary>
    [DataContract]
    public class AbIAssetInfo
    {
        [DataMember]
        public AbIIDValue attribute1;
        [DataMember]
        public AbIIDValue attribute2;
        [DataMember]
        public AbIIDValue attribute3;
        [DataMember]
        public AbIIDValue attribute4;
        [DataMember]
        public AbIIDValue attribute5;

        public AbIAssetInfo()
        {
            attribute1 = new AbIIDValue();
            attribute2 = new AbIIDValue();
            attribute3 = new AbIIDValue();
            attribute4 = new AbIIDValue();
            attribute5 = new AbIIDValue();
        }


    }

    /// <summary>
    /// Agent or broker master, with an optional commission rate whose basis and amount type are
    /// given by rate_on and amount_type.
    /// </summary>
    [DataContract]
    public class AbIAgent_Broker : IABAPIClasses
    {
        [DataMember]
        public String id;
        [DataMember]
        public String name;
        [DataMember]
        public List<AbIFLName> fl_names;
        [DataMember]
        public ABMasterCodeConfig code_config;
        [DataMember]
        public bool predefined;
        [DataMember(IsRequired = false)]
        public double commission_rate;
        [DataMember(IsRequired = false)]
        public ABSalesmanCommissionRateOn rate_on;
        [DataMember(IsRequired = false)]
        public ABSalesmanCommissionAmountType amount_type;
        [DataMember]
        public bool inactive;
        /// <summary>
        /// Only code_config is pre-created, because IsValid reads code_config.code.
        /// </summary>
        public AbIAgent_Broker()
        {
            code_config = new ABMasterCodeConfig();
        }
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
                id = Guid.NewGuid().ToString();
            if (code_config == null)
                code_config = new ABMasterCodeConfig();
        }

        /// <summary>
        /// Checks run in this order: predefined, name blank, code length, name length. There is no
        /// address or party here.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret;

            // Any predefined agent or broker is rejected outright, whatever else it contains.
            if (predefined)
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined master cannot edit");
                return ret;
            }

            if (String.IsNullOrWhiteSpace(name))
            {
                ret = new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
                return ret;
            }

            // Code may be empty or up to four characters; "ABCDE" fails. code_config.code must be
            // non-null.
            if (code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            if (name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
