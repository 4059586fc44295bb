/*
 * Defines serializable master records for brand-wise and party-brand-wise charges, currency
 * conversion rates, metal rates, print formats and item rates, plus their detail rows and a
 * per-menu user rights record. Each record class shares the same three IABAPIClasses members.
 * GetVoucherDetail wraps the passed menu value in an AbIVoucherApprovalInfo.
 * SetDefaultValuesAndCleanData fills null lists and missing ids. IsValid returns an
 * ABServiceRetObject whose ReturnCode is Ok, or InvalidData with a user-facing message. The charge
 * masters check their own fields first, stop at the first failure, and then hand each detail row
 * to that row's IsValid in list order.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Header of brand-wise charge rates: a description, an effective date and one
    /// AbBrandwiseChargesMasterDetail row per brand. detail_json travels alongside the typed detail
    /// list, but nothing in this class reads or writes it.
    /// </summary>
    [DataContract]
    public class AbBrandwiseChargesMaster : IABAPIClasses
    {
        [DataMember] public string master_id;
        [DataMember] public string description;
        [DataMember] public int master_type;
        [DataMember] public string effective_from;
        [DataMember] public string detail_json;
        [DataMember] public List<AbBrandwiseChargesMasterDetail> detail;

        /// <summary>
        /// Ignores every field of this record; the result only carries the menu value passed in, as
        /// vtype.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.detail == null)
                this.detail = new List<AbBrandwiseChargesMasterDetail>();
            // Any master_id that ABConvert.ToGuid maps to Guid.Empty is replaced with a new Guid
            // in string form, so a record with no usable id gets one. An existing non-empty id is
            // kept unchanged.
            if (ABConvert.ToGuid(this.master_id) == System.Guid.Empty)
                this.master_id = System.Guid.NewGuid().ToString();
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject serv = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            // Checks run in a fixed order and the first failure wins: description, then effective
            // date, then the detail list, then each row. A record with a blank description and no
            // rows reports only the description message.
            if (string.IsNullOrWhiteSpace(this.description))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");

            // An effective_from string that ABConvert.ToDateTimeFromString converts to
            // ABConvert.DBMinimumDate is treated as missing.
            if (ABConvert.ToDateTimeFromString(this.effective_from, "") == ABConvert.DBMinimumDate)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Effective from can not be left blank");

            // A null list is rejected here instead of being iterated, so IsValid does not throw
            // even if SetDefaultValuesAndCleanData has not run. An empty list gets the same
            // message.
            if (this.detail == null || this.detail.Count <= 0)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");

            // Rows are checked in list order, and the first row whose result is not Ok is returned
            // as is. With three rows where the second has no valid brand_id, the caller gets the
            // brand message and the third row is never checked. master_type and ui_mode are passed
            // through unchanged.
            foreach (var item in this.detail)
            {
                serv = item.IsValid(master_type, ui_mode);

                if (serv.ReturnCode != APIReturnCode.Ok)
                    return serv;
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Same shape and validation order as AbBrandwiseChargesMaster, but its rows are
    /// AbPartyBrandwiseChargesMasterDetail, which carry both party and brand fields.
    /// </summary>
    [DataContract]
    public class AbPartyBrandwiseChargesMaster : IABAPIClasses
    {
        [DataMember] public string master_id;
        [DataMember] public string description;
        [DataMember] public int master_type;
        [DataMember] public string effective_from;
        [DataMember] public string detail_json;

        [DataMember] public List<AbPartyBrandwiseChargesMasterDetail> detail;

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.detail == null)
                this.detail = new List<AbPartyBrandwiseChargesMasterDetail>();
            // Same id rule as the brand-wise master: an id that converts to Guid.Empty is replaced
            // by a new Guid string.
            if (ABConvert.ToGuid(this.master_id) == System.Guid.Empty)
                this.master_id = System.Guid.NewGuid().ToString();
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject serv = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (string.IsNullOrWhiteSpace(this.description))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");

            if (ABConvert.ToDateTimeFromString(this.effective_from, "") == ABConvert.DBMinimumDate)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Effective from can not be left blank");

            if (this.detail == null || this.detail.Count <= 0)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");

            // Each row is validated only on brand_id, per
            // AbPartyBrandwiseChargesMasterDetail.IsValid, and the first failing row's result is
            // returned.
            foreach (var item in this.detail)
            {
                serv = item.IsValid(master_type, ui_mode);

                if (serv.ReturnCode != APIReturnCode.Ok)
                    return serv;
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Rights of one user on one menu entry, held as independent flags for master, transaction and
    /// report actions. Nothing here ties the flags together; for instance, TransactionModify can be
    /// true while MenuAvailable is false.
    /// </summary>
    [DataContract]
    public class AbUserMenuRightDetail
    {
        [DataMember] public AbMenuWorkFlowType menu_type;
        [DataMember] public AbMenuMaster menu_id = default(AbMenuMaster);
        [DataMember] public string menu_name = default(string);

        [DataMember] public string group_name;

        [DataMember] public bool MenuAvailable = default(bool);
        [DataMember] public bool AdminAllowed = default(bool);

        [DataMember] public bool MasterNew = default(bool);
        [DataMember] public bool MasterModify = default(bool);
        [DataMember] public bool MasterDelete = default(bool);
        [DataMember] public bool MasterPrint = default(bool);
        [DataMember] public bool MasterExport = default(bool);

        [DataMember] public bool TransactionNew = default(bool);
        [DataMember] public bool TransactionModify = default(bool);
        [DataMember] public bool TransactionDelete = default(bool);
        [DataMember] public bool TransactionPrint = default(bool);
        [DataMember] public bool TransactionExport = default(bool);
        [DataMember] public bool TransactionSchedule = default(bool);
        [DataMember] public bool TransactionBulkDelete = default(bool);

        [DataMember] public bool ReportPrint = default(bool);
        [DataMember] public bool ReportExport = default(bool);
        [DataMember] public bool ReportSchedule = default(bool);


        public AbUserMenuRightDetail() { }
        /// <summary>
        /// Builds a row with only the top two flags set. menu_name comes from the full_name that
        /// ABConvertBusiness.ToMenuString returns for the given menu, and MenuAvailable and
        /// AdminAllowed both take Allowed. Every master, transaction and report flag stays false,
        /// and menu_type and group_name keep their defaults.
        /// </summary>
        public AbUserMenuRightDetail(AbMenuMaster _menu_id, bool Allowed)
        {
            this.menu_id = _menu_id;
            this.menu_name = ABConvertBusiness.ToMenuString(this.menu_id).full_name;

            this.MenuAvailable = Allowed;
            this.AdminAllowed = Allowed;
        }
    }

    /// <summary>
    /// Header of currency conversion rates from an effective date, with one
    /// AbCurrencyConversionRateDetail per currency. rate_detail_json travels beside the typed list
    /// and is not used by this class.
    /// </summary>
    [DataContract]
    public class AbCurrencyConversionRate : IABAPIClasses
    {
        [DataMember] public string master_id;
        [DataMember] public string description;
        [DataMember] public string effective_from;
        [DataMember] public string rate_detail_json;

        [DataMember] public List<AbCurrencyConversionRateDetail> rate_detail;

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.rate_detail == null)
                this.rate_detail = new List<AbCurrencyConversionRateDetail>();
            // A master_id that converts to Guid.Empty is replaced with a new Guid string; a
            // non-empty one is kept.
            if (ABConvert.ToGuid(this.master_id) == System.Guid.Empty)
                this.master_id = System.Guid.NewGuid().ToString();
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject serv = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (string.IsNullOrWhiteSpace(this.description))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");

            if (ABConvert.ToDateTimeFromString(this.effective_from, "") == ABConvert.DBMinimumDate)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Effective from can not be left blank");

            if (this.rate_detail == null || this.rate_detail.Count <= 0)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");

            // The rows are not validated one by one; the record only needs one non-zero rate. For
            // rates 0, 0 and 1.25, the loop sets to_save at the third row and stops, so the record
            // passes. For rates 0 and 0, it fails with "No data to save." even though the list is
            // not empty. currency_code is not examined.
            bool to_save = false;

            foreach (var o in this.rate_detail)
            {
                if (o.rate != 0)
                {
                    to_save = true;
                    break;
                }
            }

            if (!to_save)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Gold and silver rates from an effective date. SetDefaultValuesAndCleanData does nothing and
    /// IsValid checks only the date, so zero or negative rates pass validation.
    /// </summary>
    [DataContract]
    public class AbMetalRate : IABAPIClasses
    {
        [DataMember] public string id = default(string);
        [DataMember] public string effective_from = default(string);
        [DataMember] public double gold_rate = default(double);
        [DataMember] public double silver_rate = default(double);

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        public void SetDefaultValuesAndCleanData()
        {
            return;
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject serv = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(this.effective_from, "") == ABConvert.DBMinimumDate)
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Effective from can not be left blank");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// A named print format tied to a vtype. name and format_data must be non-blank; next_format_id
    /// is optional in the data contract and is not validated.
    /// </summary>
    [DataContract]
    public class AbPrintFormat : IABAPIClasses
    {
        [DataMember] public string id;
        [DataMember] public string name;
        [DataMember] public int vtype;
        [DataMember] public bool predefined;
        [DataMember] public int print_type;
        [DataMember(IsRequired = false)] public string next_format_id;
        [DataMember] public string format_data;

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        public void SetDefaultValuesAndCleanData()
        {
            // An id that ABConvert.ToGuid maps to Guid.Empty is replaced with a new Guid string,
            // so each saved format has a non-empty id.
            if (ABConvert.ToGuid(this.id) == System.Guid.Empty)
                this.id = System.Guid.NewGuid().ToString();
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject serv = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (string.IsNullOrWhiteSpace(this.name))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name can not be left blank.");

            if (string.IsNullOrWhiteSpace(this.format_data))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Format data can not be left blank.");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Rate row for one item, with an optional subitem. IsValid requires only a valid item_id. The
    /// rates, slab lists and option lists are carried but not checked, and the subitem, wholesale,
    /// dealer, mrp, min_rate and option members are optional in the contract.
    /// </summary>
    [DataContract]
    public class AbRateMasterDetail : IABAPIClasses
    {
        [DataMember] public string item_id;
        [DataMember] public string item_name;
        [DataMember] public string item_code;

        [DataMember(IsRequired = false)] public string subitem_id;
        [DataMember(IsRequired = false)] public string subitem_name;

        [DataMember] public string group_name;

        [DataMember] public double rate;

        //Used in sales order screen
        [DataMember(IsRequired = false)] public double wholesale_rate;
        [DataMember(IsRequired = false)] public double dealer_rate;

        [DataMember] public List<AbSlabInfo> misc1_slab;
        [DataMember] public List<AbSlabInfo> misc2_slab;
        [DataMember] public List<AbSlabInfo> misc3_slab;

        [DataMember(IsRequired = false)] public List<AbSlabInfo> misc1_options;
        [DataMember(IsRequired = false)] public List<AbSlabInfo> misc2_options;
        [DataMember(IsRequired = false)] public List<AbSlabInfo> misc3_options;

        [DataMember(IsRequired = false)] public double mrp;
        [DataMember(IsRequired = false)] public double min_rate;

        [DataMember] public double misc1;
        [DataMember] public double misc2;
        [DataMember] public double misc3;

        /// <summary>
        /// Starts every slab and option list empty. Deserialization that skips constructors, as
        /// DataContractSerializer does, leaves these lists null, and SetDefaultValuesAndCleanData
        /// restores them in that case.
        /// </summary>
        public AbRateMasterDetail()
        {
            misc1_slab = new List<AbSlabInfo>();
            misc2_slab = new List<AbSlabInfo>();
            misc3_slab = new List<AbSlabInfo>();

            misc1_options = new List<AbSlabInfo>();
            misc2_options = new List<AbSlabInfo>();
            misc3_options = new List<AbSlabInfo>();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        /// <summary>
        /// Only replaces lists that are null; non-null lists, even empty ones, are left as they
        /// are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.misc1_slab == null)
                this.misc1_slab = new List<AbSlabInfo>();
            if (this.misc2_slab == null)
                this.misc2_slab = new List<AbSlabInfo>();
            if (this.misc3_slab == null)
                this.misc3_slab = new List<AbSlabInfo>();

            if (this.misc1_options == null)
                this.misc1_options = new List<AbSlabInfo>();
            if (this.misc2_options == null)
                this.misc2_options = new List<AbSlabInfo>();
            if (this.misc3_options == null)
                this.misc3_options = new List<AbSlabInfo>();
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            // AbValidateData.IsValidGUID decides the outcome. A row without a usable item_id fails
            // with the item message whatever its rates are.
            if (!AbValidateData.IsValidGUID(this.item_id))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Item cannot be left blank");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Charges for one brand: three misc amounts, plus optional wholesale and dealer variants of
    /// each. Only brand_id is validated, and the amounts may be zero or negative.
    /// </summary>
    [DataContract]
    public class AbBrandwiseChargesMasterDetail : IABAPIClasses
    {
        [DataMember] public string brand_id;
        [DataMember] public string brand_name;
        [DataMember] public string brand_code;

        [DataMember] public double misc1_item;
        [DataMember] public double misc2_item;
        [DataMember] public double misc3_item;

        [DataMember(IsRequired = false)] public double misc1_item_wholesales;
        [DataMember(IsRequired = false)] public double misc2_item_wholesales;
        [DataMember(IsRequired = false)] public double misc3_item_wholesales;

        [DataMember(IsRequired = false)] public double misc1_item_dealer;
        [DataMember(IsRequired = false)] public double misc2_item_dealer;
        [DataMember(IsRequired = false)] public double misc3_item_dealer;


        public AbBrandwiseChargesMasterDetail() { }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        /// <summary>
        /// Empty body: this row has no lists or ids to default.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (!AbValidateData.IsValidGUID(this.brand_id))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Brand cannot be left blank");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Charge row holding party and brand fields. IsValid checks only brand_id, so a row with a
    /// valid brand passes whatever its party fields and amounts hold.
    /// </summary>
    [DataContract]
    public class AbPartyBrandwiseChargesMasterDetail : IABAPIClasses
    {
        [DataMember] public string party_id;
        [DataMember] public string party_name;
        [DataMember] public string party_code;

        [DataMember] public string brand_id;
        [DataMember] public string brand_name;
        [DataMember] public string brand_code;

        [DataMember] public double misc1_item;
        [DataMember] public double misc2_item;
        [DataMember] public double misc3_item;

        public AbPartyBrandwiseChargesMasterDetail() { }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        public void SetDefaultValuesAndCleanData()
        {

        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (!AbValidateData.IsValidGUID(this.brand_id))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Brand cannot be left blank");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Charge row for one party, with two sets of misc amounts, the _item and _doc fields. Only
    /// party_id is validated.
    /// </summary>
    [DataContract]
    public class AbPartywiseChargesMasterDetail : IABAPIClasses
    {
        [DataMember] public string party_id;
        [DataMember] public string party_name;
        [DataMember] public string party_code;

        [DataMember] public double misc1_item;
        [DataMember] public double misc2_item;
        [DataMember] public double misc3_item;

        [DataMember] public double misc1_doc;
        [DataMember] public double misc2_doc;
        [DataMember] public double misc3_doc;

        public AbPartywiseChargesMasterDetail() { }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo() { vtype = master_type };
        }

        public void SetDefaultValuesAndCleanData()
        {

        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (!AbValidateData.IsValidGUID(this.party_id))
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank");

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// One currency's rate. It does not implement IABAPIClasses and has no validation of its own;
    /// AbCurrencyConversionRate.IsValid only looks at whether at least one row's rate is non-zero.
    /// </summary>
    [DataContract]
    public class AbCurrencyConversionRateDetail
    {
        [DataMember] public string currency_code;
        [DataMember] public double rate;

        public AbCurrencyConversionRateDetail() { }
    }
}
