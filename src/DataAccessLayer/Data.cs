/*
 * Declares data carriers exchanged with callers and outside services: marketplace and
 * point-of-sale orders and invoices, lead payloads, print and digital-signature settings,
 * chart-of-account entries, backup-script schema and SAP customer, invoice and branch-transfer
 * records. All classes but two are marked DataContract, so only their DataMember fields take part
 * in data-contract serialization. There is no logic beyond constructors, several of which
 * pre-create a nested object or list so callers can fill it without a null check. Nesting gives
 * the data its path: order to detail lines, backup info to tables to columns, and each SAP wrapper
 * to records to detail parts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// The whole contract is the single party_id string, which stays null until assigned.
    /// </summary>
    [DataContract]
    public class FlipkartIntegrationSetup
    {
        [DataMember]
        public string party_id;
    }

    /// <summary>
    /// Pairs an id with one nested batch object, which the constructor allocates.
    /// </summary>
    [DataContract]
    public class ABMarketPlaceGenerateInvoiceDetail
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbBatchInfo batch_detail;

        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so this default
        /// covers only objects created with new. A deserialized instance gets batch_detail only if
        /// the incoming data carries it.
        /// </summary>
        public ABMarketPlaceGenerateInvoiceDetail()
        {
            this.batch_detail = new AbBatchInfo();
        }
    }

    /// <summary>
    /// Has no DataContract attribute, so DataContractSerializer would treat every public field as a
    /// member. No amount is derived here: taxable, tax_amount and the three levy fields are each
    /// set on their own by whatever builds the response.
    /// </summary>
    public class GhanaTaxResponse
    {
        public double taxable;
        public double tax_amount;

        public double getfund_amount;
        public double nhil_amount;
        public double covid_amount;
    }

    /// <summary>
    /// Describes one ledger entry. It links to its parent through the parent_code string rather
    /// than an object reference, and it also has no DataContract attribute.
    /// </summary>
    public class ABChartOfAccount
    {
        public string name;
        public string code;
        public string code_prefix;//required only in case of predefined ledger
        public Int32 code_no;//required only in case of predefined ledger
        public string parent_code;
        public AbLedgerNature nature_type;
        public AbMenuMaster master_type;
        public AbCashBankType cash_bank_type;
        public List<ABDefaultLedger> default_ledger_types;
        public bool predefined;//true for pre-defined ledgers and false for user-defined ones

        /// <summary>
        /// Starts with an empty default_ledger_types list, so callers can add ledger types at once.
        /// </summary>
        public ABChartOfAccount()
        {
            this.default_ledger_types = new List<ABDefaultLedger>();
        }

        /// <summary>
        /// The parameters put _code before _name, the reverse of the field order, so two string
        /// arguments swapped by mistake still compile. The list argument is stored by reference,
        /// not copied, so later changes to the caller's list show up here, and passing null leaves
        /// default_ledger_types null, unlike the parameterless constructor.
        /// </summary>
        public ABChartOfAccount(string _code, string _name, string _code_prefix, int _code_no, string _parent_code, AbLedgerNature _nature_type, AbMenuMaster _master_type, AbCashBankType _cash_bank_type, List<ABDefaultLedger> _default_ledger_types, bool _predefined)
        {
            this.name = _name;
            this.code = _code;
            this.code_prefix = _code_prefix;
            this.code_no = _code_no;
            this.parent_code = _parent_code;
            this.nature_type = _nature_type;
            this.master_type = _master_type;
            this.cash_bank_type = _cash_bank_type;
            this.default_ledger_types = _default_ledger_types;
            this.predefined = _predefined;
        }
    }

    /// <summary>
    /// Bundles the raw document bytes with the signature placement that applies to them.
    /// </summary>
    [DataContract]
    public class ABPrintDocumentDigitalSignatureResponse_Main
    {
        [DataMember]
        public byte[] document_data;
        [DataMember]
        public ABPrintDocumentDigitalSignatureResponse info;

        /// <summary>
        /// Sets nothing, so document_data and info stay null until assigned.
        /// ABPrintDocumentResponse, by contrast, creates its signature info eagerly.
        /// </summary>
        public ABPrintDocumentDigitalSignatureResponse_Main()
        {

        }
    }

    /// <summary>
    /// Position and size are plain ints, and print_digital_signature defaults to false. An instance
    /// created by ABPrintDocumentResponse's constructor therefore asks for no signature until a
    /// caller sets the flag.
    /// </summary>
    [DataContract]
    public class ABPrintDocumentDigitalSignatureResponse
    {
        [DataMember]
        public string location_city_name;
        [DataMember]
        public bool print_digital_signature;
        [DataMember]
        public int x_location;
        [DataMember]
        public int y_location;
        [DataMember]
        public int height;
        [DataMember]
        public int width;
        [DataMember]
        public string image_url;
        [DataMember]
        public string contract_info;
        [DataMember]
        public string reason;
        [DataMember]
        public string pfx_password;

        public ABPrintDocumentDigitalSignatureResponse()
        {
        }
    }
    /// <summary>
    /// Holds the attachment list, created empty by the constructor, together with a password
    /// string.
    /// </summary>
    [DataContract]
    public class ABDigitalSignatureSetup
    {
        [DataMember]
        public List<AbAttachment> attachments;
        [DataMember]
        public string password;
        public ABDigitalSignatureSetup()
        {
            this.attachments = new List<AbAttachment>();
        }
    }
    /// <summary>
    /// Carries the names and paths of a generated document. data_table is a string, not a table
    /// object.
    /// </summary>
    [DataContract]
    public class ABPrintDocumentResponse
    {
        [DataMember]
        public string user_Freidly_fileName;
        [DataMember]
        public string fileName;
        [DataMember]
        public string fileName2;
        [DataMember]
        public string destination_pdf_file_full_path;
        [DataMember]
        public string data_table;
        [DataMember]
        public ABPrintDocumentDigitalSignatureResponse digit_signature_info;

        /// <summary>
        /// Creates the signature info up front, so digit_signature_info is non-null for objects
        /// built in code even when no signature is wanted.
        /// </summary>
        public ABPrintDocumentResponse()
        {
            this.digit_signature_info = new ABPrintDocumentDigitalSignatureResponse();
        }
    }

    /// <summary>
    /// Identifies the current voucher type and its parent document type, plus the ids that scope a
    /// lookup. Every id and voucher_date is a plain string.
    /// </summary>
    [DataContract]
    public class ABLinkageInput
    {
        [DataMember]
        public AbMenuMaster current_vtype;
        [DataMember]
        public AbMenuMaster parent_document;
        [DataMember]
        public string location_id;
        [DataMember]
        public string party_id;
        [DataMember]
        public string voucher_date;
        [DataMember]
        public string voucher_id;
        [DataMember]
        public string warehouse_id;
        [DataMember]
        public string to_location_id;
        [DataMember]
        public string to_warehouse_id;
        [DataMember]
        public string process_id;
        /// <summary>
        /// IsRequired = false matches the DataMember default, so these five members are no more
        /// optional than the unmarked ones above. A missing value deserializes as null or the
        /// type's default.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string project_id;
        [DataMember(IsRequired = false)]
        public string work_order_id;
        [DataMember(IsRequired = false)]
        public string site_id;
        [DataMember(IsRequired = false)]
        public string project_activity_id;
        [DataMember(IsRequired = false)]
        public ABPaymentStageOption payment_stage;
    }

    /// <summary>
    /// Every member is a string except number_of_users, which defaults to 0. A zero count cannot be
    /// told apart from a count that was never sent.
    /// </summary>
    [DataContract]
    public class ABTechJockeyLeadAdditionalInfo
    {
        [DataMember(IsRequired = false)]
        public string organization_name;
        [DataMember(IsRequired = false)]
        public string persona;
        [DataMember(IsRequired = false)]
        public string budget;
        [DataMember(IsRequired = false)]
        public string industry;
        [DataMember(IsRequired = false)]
        public int number_of_users;
        [DataMember(IsRequired = false)]
        public string user_type;
        [DataMember(IsRequired = false)]
        public string existing_solution;
        [DataMember(IsRequired = false)]
        public string urgency;
        [DataMember(IsRequired = false)]
        public string features;
        [DataMember(IsRequired = false)]
        public string company_size;
        [DataMember(IsRequired = false)]
        public string organization_type;
        [DataMember(IsRequired = false)]
        public string software_type;
        [DataMember(IsRequired = false)]
        public string other;
    }

    /// <summary>
    /// Wraps one lead, and its constructor creates the nested additional_info object for objects
    /// built with new.
    /// </summary>
    [DataContract]
    public class ABTechJockeyLeadContent
    {
        [DataMember(IsRequired = false)]
        public string lead_guid;
        [DataMember(IsRequired = false)]
        public string name;
        [DataMember(IsRequired = false)]
        public string email;
        [DataMember(IsRequired = false)]
        public string phone;
        [DataMember(IsRequired = false)]
        public string category;
        [DataMember(IsRequired = false)]
        public string product_name;
        [DataMember(IsRequired = false)]
        public ABTechJockeyLeadAdditionalInfo additional_info;

        public ABTechJockeyLeadContent()
        {
            this.additional_info = new ABTechJockeyLeadAdditionalInfo();
        }
    }

    /// <summary>
    /// Carries a point-of-sale order with its header fields, two fixed tender slots and detail
    /// lines. No constructor creates details, so it is null until assigned. Unsent doubles such as
    /// doc_discount and tender2_amount read as 0.
    /// </summary>
    [DataContract]
    public class ABExternalPOSOrder
    {
        [DataMember]
        public string prefix;
        [DataMember]
        public string num;
        [DataMember]
        public string vdate;
        [DataMember]
        public string customer;
        [DataMember]
        public string state;
        [DataMember]
        public string gst_no;
        [DataMember]
        public string salesman;
        [DataMember(IsRequired = false)]
        public string narration;
        [DataMember]
        public string ref_no;
        [DataMember]
        public string ref_date;
        [DataMember(IsRequired = false)]
        public string udf1;
        [DataMember(IsRequired = false)]
        public string udf2;
        [DataMember(IsRequired = false)]
        public string udf3;
        [DataMember(IsRequired = false)]
        public string udf4;
        [DataMember(IsRequired = false)]
        public string udf5;
        [DataMember(IsRequired = false)]
        public double doc_discount;
        [DataMember(IsRequired = false)]
        public double doc_amount;
        [DataMember(IsRequired = false)]
        public string tender1_name;
        [DataMember(IsRequired = false)]
        public double tender1_amount;
        [DataMember(IsRequired = false)]
        public string tender2_name;
        [DataMember(IsRequired = false)]
        public double tender2_amount;
        [DataMember(IsRequired = false)]
        public string shipping_address;
        [DataMember(IsRequired = false)]
        public string billing_address;
        [DataMember]
        public List<ABExternalPOSOrderDetail> details;
    }

    /// <summary>
    /// Has the same shape as ABExternalPOSOrder without the tender slots, adding location,
    /// warehouse and tax_style. Its lines reuse ABExternalPOSOrderDetail, and details again starts
    /// null.
    /// </summary>
    [DataContract]
    public class ABExternalInvoice
    {
        [DataMember]
        public string prefix;
        [DataMember]
        public string num;
        [DataMember]
        public string vdate;
        [DataMember]
        public string customer;
        [DataMember]
        public string location;
        [DataMember]
        public string warehouse;
        [DataMember]
        public string state;
        [DataMember]
        public string gst_no;
        [DataMember]
        public string tax_style;
        [DataMember]
        public string salesman;
        [DataMember(IsRequired = false)]
        public string narration;
        [DataMember]
        public string ref_no;
        [DataMember]
        public string ref_date;
        [DataMember(IsRequired = false)]
        public string udf1;
        [DataMember(IsRequired = false)]
        public string udf2;
        [DataMember(IsRequired = false)]
        public string udf3;
        [DataMember(IsRequired = false)]
        public string udf4;
        [DataMember(IsRequired = false)]
        public string udf5;
        [DataMember(IsRequired = false)]
        public double doc_discount;
        [DataMember(IsRequired = false)]
        public double doc_amount;
        [DataMember(IsRequired = false)]
        public string billing_address;
        [DataMember(IsRequired = false)]
        public string shipping_address;
        [DataMember]
        public List<ABExternalPOSOrderDetail> details;
    }

    /// <summary>
    /// One order or invoice line. qty, rate and discount are stored separately and no line total is
    /// computed here, so any amount is derived by the code that reads them.
    /// </summary>
    [DataContract]
    public class ABExternalPOSOrderDetail
    {
        [DataMember]
        public string item;
        [DataMember]
        public double qty;
        [DataMember]
        public double rate;
        [DataMember]
        public double discount;
        [DataMember(IsRequired = false)]
        public string remark;
    }

    /// <summary>
    /// Every member is an optional string, including ids and created_time, so no value is parsed or
    /// checked during deserialization.
    /// </summary>
    [DataContract]
    public class ABFacebookLeadContent
    {
        [DataMember(IsRequired = false)]
        public string ad_id;
        [DataMember(IsRequired = false)]
        public string form_id;
        [DataMember(IsRequired = false)]
        public string campaign_name;
        [DataMember(IsRequired = false)]
        public string campaign_id;
        [DataMember(IsRequired = false)]
        public string created_time;
        [DataMember(IsRequired = false)]
        public string id;
        [DataMember(IsRequired = false)]
        public string platform;
        [DataMember(IsRequired = false)]
        public string page_id;
        [DataMember(IsRequired = false)]
        public string page_name;
        [DataMember(IsRequired = false)]
        public string ad_name;
        [DataMember(IsRequired = false)]
        public string adset_id;
        [DataMember(IsRequired = false)]
        public string phone_number;
        [DataMember(IsRequired = false)]
        public string state;
        [DataMember(IsRequired = false)]
        public string city;
        [DataMember(IsRequired = false)]
        public string email;
        [DataMember(IsRequired = false)]
        public string first_name;
        [DataMember(IsRequired = false)]
        public string full_name;
        [DataMember(IsRequired = false)]
        public string form_name;
        [DataMember(IsRequired = false)]
        public string adset_name;
    }

    /// <summary>
    /// Options for generating a script: a database type and two flags, both false by default.
    /// </summary>
    [DataContract]
    public class ABGenerateScriptInput
    {
        [DataMember]
        public DatabaseType db_type;
        [DataMember]
        public bool with_print_format;
        [DataMember]
        public bool for_mysql;
    }

    /// <summary>
    /// Pairs the script bytes in data with a schema tree of tables, each holding its columns.
    /// </summary>
    [DataContract]
    public class ABMySQLBackupScriptInfo
    {
        [DataMember]
        public byte[] data;
        [DataMember]
        public List<ABMySQLBackupScriptTableInfo> schema;

        /// <summary>
        /// Starts with an empty schema list, so tables can be added without a null check.
        /// </summary>
        public ABMySQLBackupScriptInfo()
        {
            this.schema = new List<ABMySQLBackupScriptTableInfo>();
        }

        public ABMySQLBackupScriptInfo(string _error)
        {
            this.schema = new List<ABMySQLBackupScriptTableInfo>();
        }
    }

    [DataContract]
    public class ABMySQLBackupScriptTableInfo
    {
        [DataMember]
        public string table_name;
        [DataMember]
        public List<ABMySQLBackupScriptColumnInfo> columns;

        /// <summary>
        /// Starts each table with an empty column list.
        /// </summary>
        public ABMySQLBackupScriptTableInfo()
        {
            this.columns = new List<ABMySQLBackupScriptColumnInfo>();
        }
    }

    /// <summary>
    /// allow_null defaults to false, so a column built in code is not nullable unless a caller sets
    /// it.
    /// </summary>
    [DataContract]
    public class ABMySQLBackupScriptColumnInfo
    {
        [DataMember]
        public string name;
        [DataMember]
        public string data_type;
        [DataMember]
        public bool allow_null;
    }

    /// <summary>
    /// Carries a document type, a date range, the lastUpdatedat marker and connection credentials,
    /// all dates being strings.
    /// </summary>
    [DataContract]
    public class AbMagentaDataInfo
    {
        [DataMember]
        public AbMenuMaster master_type;
        [DataMember]
        public string from_date;
        [DataMember]
        public string to_date;
        [DataMember]
        public string lastUpdatedat;
        [DataMember]
        public string user_name;
        [DataMember]
        public string password;
        [DataMember]
        public string company_code;
        [DataMember]
        public string api_key;
    }

    /// <summary>
    /// Wraps records in a data list that no constructor creates, so it stays null until assigned,
    /// unlike the inner records' lists.
    /// </summary>
    [DataContract]
    public class SAPInterBranchIssueMainInfo
    {
        [DataMember]
        public List<SAPInterBranchIssueInfo> data;
    }

    /// <summary>
    /// One branch issue, with posting and document dates as strings and its lines in DetailPart.
    /// </summary>
    [DataContract]
    public class SAPInterBranchIssueInfo
    {
        [DataMember]
        public string PostingDate;
        [DataMember]
        public string DocumentDate;
        [DataMember]
        public string FromBranch;
        [DataMember]
        public string Fromwarehouse;
        [DataMember]
        public string Towarehouse;
        [DataMember]
        public string Remarks;
        [DataMember]
        public List<SAPInterBranchIssueDetailInfo> DetailPart;

        public SAPInterBranchIssueInfo()
        {
            this.DetailPart = new List<SAPInterBranchIssueDetailInfo>();
        }
    }

    /// <summary>
    /// One issued item. SerialDic is a List, not a dictionary, and Quantity is a string, so numeric
    /// parsing is left to the consumer.
    /// </summary>
    [DataContract]
    public class SAPInterBranchIssueDetailInfo
    {
        [DataMember]
        public string ItemCode;
        [DataMember]
        public string ItemDescription;
        [DataMember]
        public List<SAPIBISerialDetail> SerialDic;
        [DataMember]
        public string Quantity;
        [DataMember]
        public string FromWarehouse;
        [DataMember]
        public string ToWarehouse;

        public SAPInterBranchIssueDetailInfo()
        {
            this.SerialDic = new List<SAPIBISerialDetail>();
        }
    }

    /// <summary>
    /// Same wrapper pattern as the other SAP main classes: a data list that starts null.
    /// </summary>
    [DataContract]
    public class SAPPOSCustomerMainInfo
    {
        [DataMember]
        public List<SAPPOSCustomerInfo> data;
    }

    /// <summary>
    /// Flattens one business partner with contact, billing and shipping fields into a single record
    /// of strings.
    /// </summary>
    [DataContract]
    public class SAPPOSCustomerInfo
    {
        [DataMember]
        public string BPCode;
        [DataMember]
        public string BPName;
        [DataMember]
        public string Series;
        [DataMember]
        public string BPType;
        [DataMember]
        public string BPGroup;
        [DataMember]
        public string Currency;
        [DataMember]
        public string PANNO;
        [DataMember]
        public string MobileNo;
        [DataMember]
        public string EmailId;

        //ContactInfo
        [DataMember]
        public string ContactID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Position;
        [DataMember]
        public string Address;
        /// <summary>
        /// EmailID differs from EmailId above only by case. Data member names are case-sensitive,
        /// so both are serialized as separate members.
        /// </summary>
        [DataMember]
        public string EmailID;

        //AddressInfo
        //Billing
        [DataMember]
        public string BillAddressId;
        [DataMember]
        public string BillStreetPoBox;
        [DataMember]
        public string BillStreetNoBlock;
        [DataMember]
        public string BillBuildingFloorRoom;
        [DataMember]
        public string BillCity;
        [DataMember]
        public string BillZipCode;
        [DataMember]
        public string BillState;
        [DataMember]
        public string BillCountry;
        [DataMember]
        public string BillGSTIN;
        [DataMember]
        public string BillGstType;
        //Shipping
        [DataMember]
        public string ShipAddressId;
        [DataMember]
        public string ShipStreetPoBox;
        [DataMember]
        public string ShipStreetNoBlock;
        [DataMember]
        public string ShipBuildingFloorRoom;
        [DataMember]
        public string ShipCity;
        [DataMember]
        public string ShipZipCode;
        [DataMember]
        public string ShipState;
        [DataMember]
        public string ShipCountry;
        [DataMember]
        public string ShipGSTIN;
        [DataMember]
        public string ShipGstType;
    }

    [DataContract]
    public class SAPPOSInvoiceMainInfo
    {
        [DataMember]
        public List<SAPPOSInvoiceInfo> data;
    }

    /// <summary>
    /// One sales invoice. Its bank and cash amounts are strings, and its lines are in PaymentItems,
    /// which the constructor creates empty.
    /// </summary>
    [DataContract]
    public class SAPPOSInvoiceInfo
    {
        [DataMember]
        public string CardCode;
        [DataMember]
        public string CardName;
        [DataMember]
        public string BRANCH;
        [DataMember]
        public string ContactPersoN;
        [DataMember]
        public string CustomerRefNo;
        [DataMember]
        public string Currency;
        [DataMember]
        public string PlaceofSupplY;
        [DataMember]
        public string PostingDate;
        [DataMember]
        public string DueDate;
        [DataMember]
        public string DocumentDate;
        [DataMember]
        public string RemarkS;
        [DataMember]
        public string ShipTO;
        [DataMember]
        public string BillTO;
        [DataMember]
        public string BankAccount;
        [DataMember]
        public string BankAMOUNT;
        [DataMember]
        public string CashAmount;
        [DataMember]
        public string CashAccount;
        [DataMember]
        public string TransferDate;//payment_date
        [DataMember]
        public List<SAPPOSInvoiceDetailInfo> PaymentItems;

        public SAPPOSInvoiceInfo()
        {
            this.PaymentItems = new List<SAPPOSInvoiceDetailInfo>();
        }
    }
}
