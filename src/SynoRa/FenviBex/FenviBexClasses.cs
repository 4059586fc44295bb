/*
 * Declares serializable data shapes with almost no logic. The document types nest in three levels:
 * a wrapper holding a data list of headers, each header holding a list of lines, and each line
 * holding a list of one-field serial entries. Other types cover a payment status lookup, pay
 * calculation input and output, lead input, dashboard widgets and their filter, report headers and
 * small helper pairs. Constructors pre-create nested lists and child objects so built objects can
 * be filled at once. A DataContract deserializer skips constructors, so members missing from a
 * payload arrive null; AbDashboardItem.SetDefaultValuesAndCleanData restores its own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex { 
    #region "SAP"

    #region "POS"

    #region "SAPPOSInvoiceDetailInfo"
    /// <summary>
    /// One invoice line in which every value, QUANTITY, Discount and UnitPrice included, is a
    /// string. Nothing here parses or range-checks them, so the receiving side must. Each
    /// serialized key is the field name exactly as cased, because a data member's name is its wire
    /// name and matching is case-sensitive.
    /// </summary>
    [DataContract]
    public class SAPPOSInvoiceDetailInfo
    {
        [DataMember]
        public string ItemCode;

        [DataMember]
        public string ItemDescription;

        /// <summary>
        /// Holds one serial entry per serial on this line, each carrying the single key serialiE.
        /// </summary>
        [DataMember]
        public List<SAPPOSSerialDetail> serialDic;

        [DataMember]
        public string QUANTITY;

        [DataMember]
        public string GLAccount;

        [DataMember]
        public string Discount;

        [DataMember]
        public string TaxCode;

        [DataMember]
        public string Warehouse;

        [DataMember]
        public string UnitPrice;

        public SAPPOSInvoiceDetailInfo()
        {
            // Runs only when code constructs the object; deserialization skips it, so serialDic is
            // null whenever the payload omits it.
            serialDic = new List<SAPPOSSerialDetail>();
        }
    }
    #endregion

    #endregion

    #region "Sales Return"

    #region "SAPSalesReturnMainInfo"
    /// <summary>
    /// Wrapper whose only member is the data list of return headers. Its constructor leaves data
    /// null, unlike the GRN wrapper below, so callers must assign a list before adding to it.
    /// </summary>
    [DataContract]
    public class SAPSalesReturnMainInfo
    {
        [DataMember]
        public List<SAPSalesReturnInfo> data;
        public SAPSalesReturnMainInfo() { }
    }
    #endregion

    #region "SAPSalesInvoiceMainInfo"
    /// <summary>
    /// Same wrapper shape for invoices: data is also null after construction and must be assigned
    /// before use.
    /// </summary>
    [DataContract]
    public class SAPSalesInvoiceMainInfo
    {
        [DataMember]
        public List<SAPSalesInvoiceInfo> data;
        public SAPSalesInvoiceMainInfo() { }
    }
    #endregion

    #region "SAPSalesReturnInfo"
    /// <summary>
    /// One return document header. Every header value, dates included, is a plain string with no
    /// parsing or format check here. Keys keep their mixed casing, such as CurrencY and
    /// DocumenTDate, so renaming or re-casing a field changes the key that producers and consumers
    /// must match.
    /// </summary>
    [DataContract]
    public class SAPSalesReturnInfo
    {
        [DataMember]
        public string Cardcode;

        [DataMember]
        public string Cardname;

        [DataMember]
        public string Branch;

        [DataMember]
        public string Contactperson;

        [DataMember]
        public string CustomerReFNo;

        [DataMember]
        public string CurrencY;

        [DataMember]
        public string PlaceofSupplY;

        [DataMember]
        public string Postingdate;

        [DataMember]
        public string Duedate;

        [DataMember]
        public string DocumenTDate;

        [DataMember]
        public string RemarkS;

        [DataMember]
        public string Shipto;

        [DataMember]
        public string Billto;

        [DataMember]
        public string OriginalRefNo;

        [DataMember]
        public string OriginalRefDate;

        [DataMember]
        public string ReasonIssuingNote;

        /// <summary>
        /// Created empty by the constructor so lines can be added at once; null after
        /// deserialization if the payload omits it.
        /// </summary>
        [DataMember]
        public List<SAPSalesReturnDetailInfo> Details;

        public SAPSalesReturnInfo()
        {
            Details = new List<SAPSalesReturnDetailInfo>();
        }
    }
    #endregion

    #region "SAPSalesReturnDetailInfo"
    /// <summary>
    /// A returned line. Unlike the other line classes, QuanTity, Unitprice and DisCount are
    /// doubles, so they serialize as numbers rather than quoted text. A value missing from the
    /// payload reads as 0, indistinguishable from an explicit zero.
    /// </summary>
    [DataContract]
    public class SAPSalesReturnDetailInfo
    {
        [DataMember]
        public string Itemcode;

        [DataMember]
        public string IteMDescription;

        /// <summary>
        /// Serial entries for this line, each with the single key SErialieS.
        /// </summary>
        [DataMember]
        public List<SAPSalesReturnSerialInfo> SerialDiC;

        [DataMember]
        public double QuanTity;
        [DataMember]
        public double Unitprice;
        [DataMember]
        public double DisCount;
        [DataMember]
        public string Taxcode;
        [DataMember]
        public string WareHouse;

        public SAPSalesReturnDetailInfo()
        {
            SerialDiC = new List<SAPSalesReturnSerialInfo>();
        }
    }
    #endregion

    #region "SAPSalesReturnSerialInfo"
    /// <summary>
    /// Carries one serial as SErialieS. The other serial classes use the same one-field shape but
    /// spell the key serialies, serialiEs, serialiE and serialie, so their entries are not
    /// interchangeable on the wire.
    /// </summary>
    [DataContract]
    public class SAPSalesReturnSerialInfo
    {
        [DataMember]
        public string SErialieS;

        public SAPSalesReturnSerialInfo()
        {

        }
    }
    #endregion

    #region "SAPSalesInvoiceDetailInfo"
    /// <summary>
    /// An invoice line keyed by Barcode rather than an item code. Qty, Discount and UnitPrice are
    /// strings, and its serial entries use the serialiEs key.
    /// </summary>
    [DataContract]
    public class SAPSalesInvoiceDetailInfo
    {
        [DataMember]
        public string Barcode;

        [DataMember]
        public string ItemDescription;

        [DataMember]
        public List<SAPInvSerialDetail> serialDic;

        [DataMember]
        public string Qty;

        [DataMember]
        public string GLAccount;

        [DataMember]
        public string Discount;

        [DataMember]
        public string TaxCode;

        [DataMember]
        public string WarehouseCode;

        [DataMember]
        public string UnitPrice;

        public SAPSalesInvoiceDetailInfo()
        {
            serialDic = new List<SAPInvSerialDetail>();
        }
    }
    #endregion

    #endregion

    #region "GRN"

    #region "SAPGRNMainInfo"
    /// <summary>
    /// Wrapper for GRN documents. Unlike the return and invoice wrappers, its constructor creates
    /// the data list, so a newly built wrapper serializes an empty array instead of null.
    /// </summary>
    [DataContract]
    public class SAPGRNMainInfo
    {
        [DataMember]
        public List<SAPGRNInfo> data;

        public SAPGRNMainInfo()
        {
            data = new List<SAPGRNInfo>();
        }
    }
    #endregion

    #region "SAPGRNInfo"

    /// <summary>
    /// GRN header. Doctotal and RoundingAmount are doubles that default to 0 when absent; every
    /// other header value is a string.
    /// </summary>
    [DataContract]
    public class SAPGRNInfo
    {
        [DataMember]
        public string SupplierCode;

        [DataMember]
        public string SupplierName;

        [DataMember]
        public string ContactPErson;

        [DataMember]
        public string Branch;

        [DataMember]
        public string PartyRefNo;

        [DataMember]
        public string SHipFrom;

        [DataMember]
        public string INR;

        [DataMember]
        public string BUyer;

        [DataMember]
        public string PLaceofSupply;

        /// <summary>
        /// Distinct from Voucherdate below. Member names are case-sensitive, so both appear as
        /// separate keys and each must be set on its own.
        /// </summary>
        [DataMember]
        public string VoucherDate;

        [DataMember]
        public string DUeDate;

        [DataMember]
        public string Voucherdate;

        [DataMember]
        public string SHipTo;

        [DataMember]
        public string PAyTo;

        [DataMember]
        public string PAymentTerms;

        [DataMember]
        public string DocumnentRemarks;

        [DataMember]
        public double Doctotal;

        [DataMember]
        public double RoundingAmount;

        /// <summary>
        /// Created empty by the constructor; each line added here brings its own serial list, also
        /// pre-created.
        /// </summary>
        [DataMember]
        public List<SAPGRNDetail> Item;
        public SAPGRNInfo()
        {
            Item = new List<SAPGRNDetail>();
        }
    }
    #endregion

    #region "SAPGRNDetail"

    /// <summary>
    /// GRN line with quantity, unit price and discount kept as strings and serials keyed serialies.
    /// </summary>
    [DataContract]
    public class SAPGRNDetail
    {
        [DataMember]
        public string Barcode;

        [DataMember]
        public string ITemDescription;

        [DataMember]
        public List<SAPGRNSerialDetail> SerialDic;

        [DataMember]
        public string QUantity;

        [DataMember]
        public string UNitPrice;

        [DataMember]
        public string DIscount;

        [DataMember]
        public string TaxCode;

        [DataMember]
        public string Warehouse;

        public SAPGRNDetail()
        {
            SerialDic = new List<SAPGRNSerialDetail>();
        }
    }
    #endregion

    #region "SAPGRNSerialDetail"
    [DataContract]
    public class SAPGRNSerialDetail
    {
        [DataMember]
        public string serialies;

        public SAPGRNSerialDetail()
        {
            
        }
    }
    #endregion

    #endregion

    #region "Inv"

    #region
    /// <summary>
    /// Serial entry held by the invoice line's serialDic; its key is serialiEs.
    /// </summary>
    [DataContract]
    public class SAPInvSerialDetail
    {
        [DataMember]
        public string serialiEs;

        public SAPInvSerialDetail()
        {
            
        }
    }
    #endregion

    #endregion

    #region "POS"

    #region "SAPPOSSerialDetail"
    /// <summary>
    /// Serial entry held by the invoice line in the first POS region; its key is serialiE.
    /// </summary>
    [DataContract]
    public class SAPPOSSerialDetail
    {
        [DataMember]
        public string serialiE;

        public SAPPOSSerialDetail()
        {

        }
    }
    #endregion

    #endregion

    #region "IBI"

    #region "SAPIBISerialDetail"

    /// <summary>
    /// Serial entry whose key is serialie.
    /// </summary>
    [DataContract]
    public class SAPIBISerialDetail
    {
        [DataMember]
        public string serialie;

        public SAPIBISerialDetail()
        {

        }
    }
    #endregion

    #endregion

    #endregion

    #region "Payment"
    /// <summary>
    /// Input for a payment status lookup made of two string identifiers, reference_no and order_no.
    /// There is no constructor and no validation, so both start null.
    /// </summary>
    [DataContract]
    public class HDFCCCAvenuePayStatusInput
    {
        [DataMember]
        public string reference_no;

        [DataMember]
        public string order_no;
    }
    #endregion

    #region "Emp Salary Details Helper Class"
    /// <summary>
    /// Pay calculation input. The ten Misc amounts, TDS and vpf_amount are doubles that default to
    /// 0, and the four bool flags default to false when absent. lwf_json_data and
    /// prof_tax_json_data are strings, so any JSON they hold travels as escaped text inside the
    /// outer payload and must be parsed separately.
    /// </summary>
    [DataContract]
    public class ABPayCalculationInput
    {
        [DataMember]
        public string EffectiveFrom;

        [DataMember]
        public double Misc1;

        [DataMember]
        public double Misc2;

        [DataMember]
        public double Misc3;

        [DataMember]
        public double Misc4;

        [DataMember]
        public double Misc5;

        [DataMember]
        public double Misc6;

        [DataMember]
        public double Misc7;

        [DataMember]
        public double Misc8;

        [DataMember]
        public double Misc9;

        [DataMember]
        public double Misc10;

        [DataMember]
        public double TDS;

        [DataMember]
        public bool ESIApplicable;

        [DataMember]
        public bool PFApplicable;

        [DataMember]
        public double vpf_amount;

        [DataMember]
        public bool LWFApplicable;

        [DataMember]
        public bool ProfTaxApplicable;

        [DataMember]
        public string lwf_json_data;

        [DataMember]
        public string prof_tax_json_data;

        [DataMember]
        public string location_id;
    }
    #endregion

    #region "ChatBoat bot"
    /// <summary>
    /// Lead input whose members are all optional strings. IsRequired = false is already the
    /// default, so the attribute only makes that explicit. Missing keys leave fields null, and
    /// created_time is not parsed as a date here.
    /// </summary>
    [DataContract]
    public class ChatboatInput
    {
        [DataMember(IsRequired = false)]
        public string are_you_currently_using_a_software;
        [DataMember(IsRequired = false)]
        public string which_industry_are_you_from;
        [DataMember(IsRequired = false)]
        public string first_name;
        [DataMember(IsRequired = false)]
        public string email;
        [DataMember(IsRequired = false)]
        public string phone_number;
        [DataMember(IsRequired = false)]
        public string city;
        [DataMember(IsRequired = false)]
        public string state;
        [DataMember(IsRequired = false)]
        public string created_time;
        [DataMember(IsRequired = false)]
        public string ad_id;
        [DataMember(IsRequired = false)]
        public string adset_id;
        [DataMember(IsRequired = false)]
        public string campaign_id;
    }
    #endregion

    #region "ABCRMMobileMainDashboardOutput"
    /// <summary>
    /// Counts use int and amounts use double. No member is marked optional, so every key is written
    /// on serialization even when its value is 0.
    /// </summary>
    [DataContract]
    public class ABCRMMobileMainDashboardOutput
    {
        [DataMember]
        public int SalesNosYTD;

        [DataMember]
        public int SalesNosMTD;

        [DataMember]
        public int SalesNosFTD;

        [DataMember]
        public double SalesAmountYTD;

        [DataMember]
        public double SalesAmountMTD;

        [DataMember]
        public double SalesAmountFTD;

        [DataMember]
        public int LeadTotal;

        [DataMember]
        public int LeadOpen;

        [DataMember]
        public int LeadHOTotal;

        [DataMember]
        public int LeadHOOpen;
    }
    #endregion

    /// <summary>
    /// One grid column's saved layout. If a key is absent, visibleIndex and width default to 0 and
    /// visible defaults to false.
    /// </summary>
    [DataContract]
    public class AbGridColumnConfig
    {
        [DataMember]
        public string name;

        [DataMember]
        public int visibleIndex;

        [DataMember]
        public int width;

        [DataMember]
        public bool visible;
    }

    #region "Dashboard Filter"
    /// <summary>
    /// Month and Year are ints, while from_date and to_date are strings, and nothing here checks
    /// that they agree. ManagerIDs is a single string rather than a list, so several IDs, if sent,
    /// must be packed and split by the code on each side.
    /// </summary>
    [DataContract]
    public class AbDashboardFilter
    {
        [DataMember]
        public int Month;

        [DataMember]
        public int Year;

        [DataMember]
        public string from_date;

        [DataMember]
        public string to_date;

        [DataMember]
        public string ManagerIDs;

        /// <summary>
        /// Both optional members take their type's default value when the payload omits them.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ABCRMUserType user_type;

        [DataMember(IsRequired = false)]
        public ABCRMPartnerDigital partner_digital;
    }
    #endregion

    #region "Dashboard objects"

    /// <summary>
    /// A titled group of key figures. The constructor creates the KeyFigures list and a ZoomInfo
    /// object so a built group can be filled immediately; after deserialization either one is null
    /// if the payload omits it.
    /// </summary>
    [DataContract]
    public class AbDashboardKeyFigureGroupItem
    {
        [DataMember]
        public string Title;

        [DataMember(IsRequired = false)]
        public AbDashboardKeyFigureGroup KeyFigureGroupType;

        [DataMember(IsRequired = false)]
        public ABIDashboardConfigWidgetDetail ZoomInfo;

        [DataMember(IsRequired = false)]
        public List<AbDashboardKeyFigureItem> KeyFigures;

        public AbDashboardKeyFigureGroupItem()
        {
            KeyFigures = new List<AbDashboardKeyFigureItem>();
            ZoomInfo = new ABIDashboardConfigWidgetDetail();
        }
    }

    /// <summary>
    /// One key figure. Value is a string, so any number formatting happens before it is assigned.
    /// </summary>
    [DataContract]
    public class AbDashboardKeyFigureItem
    {
        [DataMember]
        public string Caption;

        [DataMember(IsRequired = false)]
        public AbDashboardKeyFigures KeyFigureType;

        [DataMember]
        public string Value;

        [DataMember(IsRequired = false)]
        public string Mob_Caption;

        public AbDashboardKeyFigureItem() { }

        /// <summary>
        /// Takes the mobile caption first and the regular caption second. Both are strings, so
        /// swapped arguments still compile and silently exchange the two captions. Value is left
        /// null for the caller to fill.
        /// </summary>
        public AbDashboardKeyFigureItem(string _Mob_Caption, string _Caption, AbDashboardKeyFigures _KeyFigureType)
        {
            Caption = _Caption;
            Mob_Caption = _Mob_Caption;
            KeyFigureType = _KeyFigureType;
        }
    }

    /// <summary>
    /// A dashboard widget whose content is carried as text in Data. The constructor creates
    /// ColumnConfiguration, Notification, Chart and ImageGallary, so a widget built in code never
    /// has those members null.
    /// </summary>
    [DataContract]
    public class AbDashboardItem
    {
        [DataMember]
        public string Title;

        [DataMember(IsRequired = false)]
        public AbDashboardWidgetDataType DataType;

        [DataMember(IsRequired = false)]
        public AbDashboardWidgetType WidgetType;

        [DataMember]
        public string Data;

        [DataMember]
        public List<AbIReportColumn> ColumnConfiguration;

        [DataMember]
        public AbDashboardItem_Notification Notification;

        [DataMember]
        public AbDashboardItem_Chart Chart;

        [DataMember]
        public AbDashboardItem_ImageGallary ImageGallary;

        [DataMember]
        public ABChartWidegtDataType DataFormat;

        [DataMember]
        public ABChartPallet AbPallette;

        [DataMember]
        public bool ShowLabel;

        [DataMember]
        public bool ShowFilter;

        [DataMember]
        public bool ShowTitle;

        public AbDashboardItem()
        {
            ColumnConfiguration = new List<AbIReportColumn>();
            Notification = new AbDashboardItem_Notification();
            Chart = new AbDashboardItem_Chart();
            ImageGallary = new AbDashboardItem_ImageGallary();
        }
        /// <summary>
        /// Restores the child objects the constructor would have created, because deserialization
        /// skips the constructor and leaves any missing member null. Each of the four members is
        /// replaced only when it is null, so existing data is kept, and Title, Data and the other
        /// members are not touched. Example: a payload holding only Title and Chart arrives with
        /// three null members. After this call those three are empty instances, while Chart keeps
        /// its values.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ColumnConfiguration == null)
            {
                ColumnConfiguration = new List<AbIReportColumn>();
            }

            if (Notification == null)
            {
                Notification = new AbDashboardItem_Notification();
            }

            if (Chart == null)
            {
                Chart = new AbDashboardItem_Chart();
            }

            if (ImageGallary == null)
            {
                ImageGallary = new AbDashboardItem_ImageGallary();
            }
        }
    }

    /// <summary>
    /// Three strings for a notification widget, keyed Date_field, Subject_field and
    /// Description_field, with the suffix as part of each key.
    /// </summary>
    [DataContract]
    public class AbDashboardItem_Notification
    {
        [DataMember]
        public string Date_field;

        [DataMember]
        public string Subject_field;

        [DataMember]
        public string Description_field;

        public AbDashboardItem_Notification() { }
    }

    /// <summary>
    /// Three strings for an image gallery widget. The ImageGallary spelling is part of both the
    /// type name and the AbDashboardItem member key.
    /// </summary>
    [DataContract]
    public class AbDashboardItem_ImageGallary
    {
        [DataMember]
        public string Title_field;

        [DataMember]
        public string Description_field;

        [DataMember]
        public string URL_field;

        public AbDashboardItem_ImageGallary() { }
    }

    /// <summary>
    /// Chart mapping made of one Argument pair and a list of series pairs. Both are created by the
    /// constructor, so a built chart serializes an empty list and an Argument with null Field and
    /// Caption, not null members.
    /// </summary>
    [DataContract]
    public class AbDashboardItem_Chart
    {
        [DataMember]
        public AbDashboardItemFieldCaption Argument;

        [DataMember]
        public List<AbDashboardItemFieldCaption> SeriesList;

        public AbDashboardItem_Chart()
        {
            Argument = new AbDashboardItemFieldCaption();
            SeriesList = new List<AbDashboardItemFieldCaption>();
        }
    }

    [DataContract]
    public class AbDashboardItemFieldCaption
    {
        [DataMember]
        public string Field;

        [DataMember]
        public string Caption;

        public AbDashboardItemFieldCaption() { }
        /// <summary>
        /// Field comes first and Caption second; since both are strings, swapped arguments compile
        /// unnoticed.
        /// </summary>
        public AbDashboardItemFieldCaption(string _Field, string _Caption)
        {
            Field = _Field;
            Caption = _Caption;
        }
    }
    #endregion

    #region "Report Header"
    /// <summary>
    /// Has no DataContract attribute, unlike the types around it. The string fields start empty
    /// rather than null and both print flags start false, while view, BasicSetup and location start
    /// null until assigned.
    /// </summary>
    public class ABReportHeader
    {
        public AbIReportView view;
        public AbICompanyBasicInformation BasicSetup;
        public string user_name = string.Empty;
        public string sub_title = string.Empty;
        public string DateTimeAtClient = string.Empty;

        public bool print_location_address = false;
        public bool print_location_name = false;
        public AbILocationInformation location;
    }
    #endregion

    #region "Helper Class"
    /// <summary>
    /// Pairs a file name with its bytes, and has no parameterless constructor. The array reference
    /// is stored rather than copied, so later changes to the caller's array show here.
    /// </summary>
    [DataContract]
    public class AttachmentInfo
    {
        [DataMember]
        public string name;

        [DataMember]
        public byte[] data;

        public AttachmentInfo(string _name, byte[] _data)
        {
            name = _name;
            data = _data;
        }
    }

    /// <summary>
    /// The two-argument constructor sets name and code but leaves id null, so id must be assigned
    /// separately when it is needed.
    /// </summary>
    [DataContract]
    public class ABNameCode
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public string code;

        public ABNameCode() { }

        public ABNameCode(string _name, string _code)
        {
            name = _name;
            code = _code;
        }
    }

    /// <summary>
    /// License flags for the object given by ObjectID, with one bool per license column.
    /// </summary>
    [DataContract]
    public class ABObjectLicenseInfo
    {
        [DataMember]
        public AbMenuMaster ObjectID;

        [DataMember]
        public bool Basic;

        [DataMember]
        public bool Ultima;

        [DataMember]
        public bool ERP;

        [DataMember]
        public bool Premium;

        [DataMember]
        public bool Enterprise;

        [DataMember]
        public bool Offline_multi;

        [DataMember]
        public bool Offline_single;

        [DataMember]
        public bool CA_CPT;

        [DataMember]
        public bool Offline_Multi_User_Multi_Location;

        [DataMember]
        public bool Offline_Lite;

        [DataMember]
        public bool Offline_Multi_User_Multi_Location_WithMobile;

        /// <summary>
        /// Parameters run basic, premium, ultima, erp, while the fields are declared Basic, Ultima,
        /// ERP, Premium. Positional calls must follow the parameter order, and because all eleven
        /// flags are bools, a misplaced argument still compiles.
        /// </summary>
        public ABObjectLicenseInfo(AbMenuMaster objectID, bool basic, bool premium, bool ultima, bool erp, bool enterprise, bool offline_multi, bool offline_single, bool ca_cpt, bool offline_Multi_User_Multi_Location, bool offline_Lite, bool offline_Multi_User_Multi_Location_WithMobile)
        {
            ObjectID = objectID;
            Basic = basic;
            Ultima = ultima;
            ERP = erp;
            Premium = premium;
            Enterprise = enterprise;
            Offline_multi = offline_multi;
            Offline_single = offline_single;
            CA_CPT = ca_cpt;
            Offline_Multi_User_Multi_Location = offline_Multi_User_Multi_Location;
            Offline_Lite = offline_Lite;
            Offline_Multi_User_Multi_Location_WithMobile = offline_Multi_User_Multi_Location_WithMobile;
        }

    }

    /// <summary>
    /// One permission result saying whether RightType is allowed on ObjectID. NotAllowedReason is
    /// optional, and the parameterless constructor leaves every member at its default.
    /// </summary>
    [DataContract]
    public class ABObjectRightInfo
    {
        [DataMember]
        public AbMenuMaster ObjectID;

        [DataMember]
        public ABRightTypeMaster RightType;

        [DataMember]
        public bool Allowed;

        [DataMember(IsRequired = false)]
        public string NotAllowedReason;

        public ABObjectRightInfo() { }
        public ABObjectRightInfo(AbMenuMaster _ObjectID, ABRightTypeMaster _RightType, bool _Allowed, string _NotAllowedReason)
        {
            ObjectID = _ObjectID;
            RightType = _RightType;
            Allowed = _Allowed;
            NotAllowedReason = _NotAllowedReason;
        }
    }

    /// <summary>
    /// Pay calculation results in which every component is a double starting at 0, so an unset
    /// component cannot be told apart from a computed zero.
    /// </summary>
    public class ABPayCalculationOutput
    {
        [DataMember]
        public double esi_employee;

        [DataMember]
        public double esi_employer;

        [DataMember]
        public double pf_employee;

        [DataMember]
        public double vpf_employee;

        [DataMember]
        public double pf_employer;

        [DataMember]
        public double pf_employee_ac1;

        [DataMember]
        public double pf_employer_ac1;

        [DataMember]
        public double pf_ac2;

        [DataMember]
        public double pf_ac10;

        [DataMember]
        public double pf_ac21;

        [DataMember]
        public double pf_ac22;

        [DataMember]
        public double lwf_employee;

        [DataMember]
        public double lwf_employer;

        [DataMember]
        public double prof_tax;

        [DataMember]
        public double ctc;

        [DataMember]
        public double in_hand;
    }

    #endregion

    /// <summary>
    /// Declares no members, so each entry in the invoice wrapper's data list serializes with no
    /// fields.
    /// </summary>
    [DataContract]
    public class SAPSalesInvoiceInfo
    {
    }
}
