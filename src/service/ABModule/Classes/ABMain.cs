/*
 * Defines the data contracts that the service serializes: dashboard payloads, payment tenders,
 * voucher posting and approval details, attachments, approval setup, per-user data restrictions,
 * bulk and status updates, attendance records, physical stock taking, rate masters and party-wise
 * charges masters. Most types only carry fields, but the types that implement IABAPIClasses share
 * one pattern. SetDefaultValuesAndCleanData replaces null lists and nested objects and creates a
 * new master_id when none converts to a Guid. GetVoucherDetail builds an approval record from the
 * menu type. IsValid checks header fields in a fixed order and then asks each detail row to
 * validate itself, returning the first result that is not Ok.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
	// AbIMainDashboardMobileData
	[DataContract]
	public class AbIMainDashboardMobileData
	{
        /// <summary>
        /// Each dashboard section is carried as a plain string, so this type puts no structure on
        /// its contents; key_figures appears here but not in AbIDashboardMainData.
        /// </summary>
        [DataMember]
		public string sales_and_collection;

        [DataMember]
        public string cash_flow;

        [DataMember]
        public string key_figures;
    }

    // AbIDashboardMainData
    [DataContract]
    public class AbIDashboardMainData
    {
        /// <summary>
        /// The same two sections as the mobile dashboard payload, without key_figures.
        /// </summary>
        [DataMember]
        public string sales_and_collection;

        [DataMember]
        public string cash_flow;
    }

    //AbIDashboardSupplierData
    [DataContract]
    public class AbIDashboardSupplierData
    {
        /// <summary>
        /// The supplier dashboard has four independent string sections, and any of them may be null
        /// when absent from the input.
        /// </summary>
        [DataMember]
        public string purchase_and_payment;

        [DataMember]
        public string statistics;

        [DataMember]
        public string key_figures;

        [DataMember]
        public string party_trial;
    }

    //AbITenderDetail
    [DataContract]
    public class AbITenderDetail
    {
        [DataMember]
        public AbIIDValue tender;

        [DataMember]
        public ABTenderType type;

        /// <summary>
        /// given and amount are separate doubles with no link enforced between them; both stay 0
        /// until set.
        /// </summary>
        [DataMember]
        public double given;

        [DataMember]
        public double amount;

        [DataMember]
        public AbIIDValue bank;

        [DataMember]
        public string tender_date;

        [DataMember]
        public ABCreditCardType card_type;

        [DataMember]
        public string credit_note_id;

        [DataMember]
        public string tender_no;

        [DataMember]
        public string name_on_card;

        [DataMember]
        public string approval_code;

        /// <summary>
        /// The loyalty figures are not set by the constructor, so a new tender carries 0 for both.
        /// </summary>
        [DataMember]
        public double loyalty_point;

        [DataMember]
        public double loyalty_rate;

        [DataMember]
        public AbIIDValue advance_order;

        /// <summary>
        /// Creates the three nested id-value objects so callers can read tender.id, bank.id or
        /// advance_order.id without a null check. It sets the text fields to "" instead of null,
        /// and a fresh tender reports Visa as its card type until card_type is assigned.
        /// </summary>
        public AbITenderDetail()
        {
            tender = new AbIIDValue();
            bank = new AbIIDValue();
            advance_order = new AbIIDValue();
            tender_date = "";
            card_type = ABCreditCardType.Visa;
            credit_note_id = "";
            tender_no = "";
            name_on_card = "";
        }
    }

    //AbIVoucherPostInfo
    [DataContract]
    public class AbIVoucherPostInfo
    {
        /// <summary>
        /// Here vtype is a plain int, whereas AbIVoucherApprovalInfo types the same idea as
        /// AbMenuMaster. schedule_on is a date kept as a string, so its format is not checked here.
        /// </summary>
        [DataMember]
        public int vtype;

        [DataMember]
        public string vid;

        [DataMember]
        public string schedule_on;

        [DataMember]
        public AbDocumentPostAction post_action;
    }

    // AbIVoucherApprovalInfo
    [DataContract]
    public class AbIVoucherApprovalInfo
    {
        /// <summary>
        /// The GetVoucherDetail methods in this file fill only vtype, plus vid in the stock taking
        /// case, so every other member of a record built there keeps its default.
        /// </summary>
        [DataMember]
        public string auth_id;

        [DataMember]
        public int current_level;

        [DataMember]
        public AbApprovalStatus status;

        [DataMember]
        public string approver_remark;

        [DataMember]
        public AbMenuMaster vtype;

        [DataMember]
        public string vno;

        [DataMember]
        public string code;

        [DataMember]
        public string vid;

        [DataMember]
        public string vdate;

        /// <summary>
        /// IsRequired = false is already the DataMember default, so these optional members behave
        /// like the others: when absent from input, strings stay null and numbers stay 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string location_id;

        [DataMember(IsRequired = false)]
        public string document_category_id;

        [DataMember(IsRequired = false)]
        public string project_id;

        [DataMember(IsRequired = false)]
        public string salesman_id;

        [DataMember(IsRequired = false)]
        public string warehouse_id;

        [DataMember(IsRequired = false)]
        public string employee_id;

        [DataMember(IsRequired = false)]
        public string voucher_detail;

        /// <summary>
        /// amount defaults to 0 when the input leaves it out, which cannot be told apart from an
        /// explicit zero.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double amount;

        [DataMember(IsRequired = false)]
        public string item_id;

        [DataMember(IsRequired = false)]
        public string party_id;
        
        [DataMember(IsRequired = false)]
        public string brand_id;

        [DataMember(IsRequired = false)]
        public string item_category_id;

        [DataMember(IsRequired = false)]
        public string item_group_id;

        [DataMember(IsRequired = false)]
        public string party_category_id;
    }

    //FenviBexAttachment
    [DataContract]
    public class FenviBexAttachment
    {
        /// <summary>
        /// Content may arrive as raw bytes, as a base64 string or as a url; no member records which
        /// one is filled.
        /// </summary>
        [DataMember]
        public string id;

        [DataMember]
        public byte[] attachment;

        [DataMember]
        public string file_name;

        [DataMember(IsRequired = false)]
        public string base64string_attachment;

        [DataMember(IsRequired = false)]
        public string url;
    }

    //AbAttachment
    [DataContract]
    public class AbAttachment
    {
        /// <summary>
        /// AbAttachment has the same content members as FenviBexAttachment and adds a date, a
        /// category and descriptions.
        /// </summary>
        [DataMember]
        public string id;

        [DataMember]
        public byte[] attachment;

        [DataMember]
        public string file_name;

        [DataMember(IsRequired = false)]
        public string base64string_attachment;

        [DataMember(IsRequired = false)]
        public string url;

        [DataMember]
        public string vdate;

        /// <summary>
        /// When category is missing from input, it keeps the enum's zero value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ABAttachmentCategory category;

        [DataMember]
        public string description;

        [DataMember(IsRequired = false)]
        public string sub_description;
    }
    
    //ABMasterApprovalConfiguration
    [DataContract]
    public class ABMasterApprovalConfiguration
    {
        /// <summary>
        /// Names the approver, and a fallback, for one kind of master record.
        /// </summary>
        [DataMember]
        public AbMenuMaster master_type;

        [DataMember]
        public AbIIDValue user;

        [DataMember]
        public AbIIDValue alternate_user;

        /// <summary>
        /// Allocates both users so IsAutoApproved can read user.id and alternate_user.id. An
        /// instance created without running this constructor would leave them null.
        /// </summary>
        public ABMasterApprovalConfiguration()
        {
            user = new AbIIDValue();
            alternate_user = new AbIIDValue();
        }

        /// <summary>
        /// Decides whether the user who is logged in can skip approval. Example: if user.id
        /// converts to Guid A and the logged-in id is A, the result is true; if the logged-in id is
        /// B and the alternate is not B, the result is false.
        /// </summary>
        public bool IsAutoApproved(string logined_user_id)
        {
            // If no approver is configured, so that the id converts to Guid.Empty, the record
            // counts as approved for everyone.
            if(ABConvert.ToGuid(user.id) == Guid.Empty)
            {
                return true;
            }

            // The ids are compared as Guids after conversion, not as strings, and a match on
            // either the main user or the alternate is enough.
            if(ABConvert.ToGuid(logined_user_id) == ABConvert.ToGuid(user.id) ||
                ABConvert.ToGuid(logined_user_id) == ABConvert.ToGuid(alternate_user.id))
            {
                return true;
            }

            return false;
        }

    }

    //ABApprovalAdvancement
    [DataContract]
    public class ABApprovalAdvancement
    {
        /// <summary>
        /// Describes one approval level for a voucher type, with a default approver and optional
        /// approvers for each location.
        /// </summary>
        [DataMember]
        public AbMenuMaster vtype;

        [DataMember]
        public int level;

        [DataMember]
        public AbApprovalType approval_type;

        [DataMember]
        public AbIIDValue default_approver;

        /// <summary>
        /// No rule here keeps location_id unique across entries; the constructor starts the list
        /// empty.
        /// </summary>
        [DataMember]
        public List<ABApprovalAdvancementLocationInfo> locationwise_users;

        public ABApprovalAdvancement()
        {
            default_approver = new AbIIDValue();
            locationwise_users = new List<ABApprovalAdvancementLocationInfo>();
        }
    }

    //ABApprovalAdvancementLocationInfo
    [DataContract]
    public class ABApprovalAdvancementLocationInfo
    {
        [DataMember]
        public string location_id;

        [DataMember]
        public AbIIDValue user;

        /// <summary>
        /// Creates user so that its id can be read without a null check.
        /// </summary>
        public ABApprovalAdvancementLocationInfo()
        {
            user = new AbIIDValue();
        }
    }

    //ABDataMaintenanceInfo
    [DataContract]
    public class ABDataMaintenanceInfo
    {
        /// <summary>
        /// The date range is held as strings, and item_ids is one string, not a list, so any format
        /// for several ids is up to the code that reads it.
        /// </summary>
        [DataMember]
        public AbDataMaintenanceType type;

        [DataMember]
        public string from_date;

        [DataMember]
        public string to_date;

        [DataMember]
        public string item_ids;
    }

    //ABExcelColumnMapping
    [DataContract]
    public class ABExcelColumnMapping
    {
        /// <summary>
        /// Maps an internal column name to a spreadsheet header, with an optional value for when
        /// the spreadsheet has no data.
        /// </summary>
        [DataMember]
        public string ab_col_name;

        [DataMember]
        public string excel_col_name;

        [DataMember(IsRequired = false)]
        public string default_value;
    }

    //ABUserPermissionDataSkip
    [DataContract]
    public class ABUserPermissionDataSkip
    {
        /// <summary>
        /// Lists, for one user, the ids of locations, counters, brands, warehouses, party
        /// territories and child companies to exclude, plus default selections.
        /// </summary>
        [DataMember]
        public string user_id;
        
        [DataMember]
        public List<string> skip_location_ids;

        [DataMember(IsRequired = false)]
        public List<string> skip_counter_ids;

        [DataMember(IsRequired = false)]
        public List<string> skip_brand_ids;

        [DataMember(IsRequired = false)]
        public List<string> skip_child_company_ids;

        /// <summary>
        /// data_availabilty keeps this spelling because it is also the serialized member name;
        /// renaming the field would change the wire format.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbUserDataAvailability data_availabilty;

        /// <summary>
        /// A bool absent from input stays false, so production costing stays visible unless this is
        /// set.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool hide_production_costing;

        [DataMember(IsRequired = false)]
        public List<string> skip_warehouse_ids;

        [DataMember(IsRequired = false)]
        public List<string> skip_party_territory_ids;

        [DataMember]
        public string default_location_id;

        [DataMember(IsRequired = false)]
        public string default_warehouse_id;

        [DataMember]
        public string default_counter_id;

        [DataMember(IsRequired = false)]
        public string salesman_id;

        /// <summary>
        /// Allocates all six skip lists so callers can add ids without null checks; the default ids
        /// and salesman_id stay null.
        /// </summary>
        public ABUserPermissionDataSkip()
        {
            skip_location_ids = new List<string>();
            skip_counter_ids = new List<string>();
            skip_brand_ids = new List<string>();
            skip_warehouse_ids = new List<string>();
            skip_party_territory_ids = new List<string>();
            skip_child_company_ids = new List<string>();
        }

        /// <summary>
        /// Changes only data_availabilty to All; the skip lists and default ids stay as they were.
        /// </summary>
        public void SetAsAdministrator()
        {
            data_availabilty = AbUserDataAvailability.All;
        }

    }

    //AbGroupStatus
    [DataContract]
    public class AbGroupStatus
    {
        [DataMember]
        public string id;

        /// <summary>
        /// status is a plain int, so the allowed values are not limited here.
        /// </summary>
        [DataMember]
        public int status;

        [DataMember]
        public string hsn_id;
    }

    //AbUpdateBarcodeRate
    [DataContract]
    public class AbUpdateBarcodeRate
    {
        /// <summary>
        /// Names an item variant by up to five attribute ids and a barcode, with its current rate
        /// next to the new one.
        /// </summary>
        [DataMember]
        public string item_id;

        [DataMember]
        public string attrib_id_1;

        [DataMember]
        public string attrib_id_2;

        [DataMember]
        public string attrib_id_3;

        [DataMember]
        public string attrib_id_4;

        [DataMember]
        public string attrib_id_5;

        [DataMember]
        public string barcode;

        [DataMember]
        public double sales_rate;

        [DataMember]
        public double new_sales_rate;
    }

    //AbWithholdTaxCertificateUpdate
    [DataContract]
    public class AbWithholdTaxCertificateUpdate
    {
        /// <summary>
        /// Links a receipt to a bill and records the withholding tax certificate details; the dates
        /// are held as strings.
        /// </summary>
        [DataMember]
        public string receipt_id;

        [DataMember]
        public string receipt_date;

        [DataMember]
        public string bill_id;

        [DataMember]
        public string certificate_no;

        [DataMember]
        public string certificate_date;

        [DataMember]
        public double certificate_amount;
    }

    //AbBulkUpdate
    [DataContract]
    public class AbBulkUpdate
    {
        [DataMember]
        public string id;

        [DataMember]
        public List<AbIIDValue> updated_values;

        /// <summary>
        /// Starts updated_values empty, so a bulk update with no pairs changes nothing for the id.
        /// </summary>
        public AbBulkUpdate()
        {
            updated_values = new List<AbIIDValue>();
        }
    }

    //AbPaymentDunes
    [DataContract]
    public class AbPaymentDunes
    {
        [DataMember]
        public AbIIDValue party;

        [DataMember]
        public string bill_id;

        [DataMember]
        public string bill_no;

        [DataMember]
        public string bill_date;

        [DataMember]
        public string ref_no;

        [DataMember]
        public string ref_date;

        [DataMember]
        public string cheque_no;

        [DataMember]
        public double settle_now;

        /// <summary>
        /// Creates party so party.id can be read at once; settle_now stays 0 until set.
        /// </summary>
        public AbPaymentDunes()
        {
            party = new AbIIDValue();
        }
    }

    //AbManagePOSOrderStatus
    [DataContract]
    public class AbManagePOSOrderStatus
    {
        [DataMember]
        public string id;

        /// <summary>
        /// The order status is an int with delivery team, courier and docket number next to it;
        /// remark is optional.
        /// </summary>
        [DataMember]
        public int status;

        [DataMember]
        public string delivery_team_id;

        [DataMember]
        public string courier_company_id;

        [DataMember]
        public string docket_no;

        [DataMember(IsRequired = false)]
        public string remark;
    }

    //AbBrandStatus
    [DataContract]
    public class AbBrandStatus
    {
        [DataMember]
        public string id;

        [DataMember]
        public int status;
    }

    //AbItemStatus
    [DataContract]
    public class AbItemStatus
    {
        [DataMember]
        public string id;

        [DataMember]
        public int status;

        /// <summary>
        /// Rate, mrp, misc1, markup and minimum level are doubles and all default to 0 when absent
        /// from input.
        /// </summary>
        [DataMember]
        public double rate;

        [DataMember]
        public double mrp;

        [DataMember]
        public double misc1;

        [DataMember(IsRequired = false)]
        public double markup_percentage;

        [DataMember]
        public double min_level;

        [DataMember]
        public string hsn_id;
        
        [DataMember(IsRequired = false)]
        public string specification_template_id;

        [DataMember(IsRequired = false)]
        public string free_template_id;

        [DataMember(IsRequired = false)]
        public string suggested_template_id;

    }

    //AbAttendenceProcess
    [DataContract]
    public class AbAttendenceProcess
    {
        /// <summary>
        /// The times and dates are strings, and the in and out system ids are optional.
        /// </summary>
        [DataMember]
        public string id;

        [DataMember]
        public string in_time;

        [DataMember]
        public string out_time;

        [DataMember]
        public string emp_id;


        [DataMember]
        public string for_date;

        [DataMember]
        public string shift_in_time;

        [DataMember]
        public string shift_out_time;


        [DataMember(IsRequired = false)]
        public string in_system_id;

        [DataMember(IsRequired = false)]
        public string out_system_id;
    }

    //AbDailyAttendence
    [DataContract]
    public class AbDailyAttendence : IABAPIClasses
    {
        /// <summary>
        /// This attendance record implements IABAPIClasses but adds no normalising or checking of
        /// its own.
        /// </summary>
        [DataMember]
        public string employee_id;

        [DataMember]
        public string for_date;

        [DataMember]
        public string in_time;

        [DataMember]
        public string out_time;

        [DataMember]
        public string shift_in_time;

        [DataMember]
        public string shift_out_time;

        [DataMember(IsRequired = false)]
        public string in_system_id;

        [DataMember(IsRequired = false)]
        public string out_system_id;

        [DataMember]
        public bool present;

        /// <summary>
        /// Empty because no member needs allocating: all are strings or a bool.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        /// <summary>
        /// Returns a record with only vtype set; vid stays null because this type has no id of its
        /// own.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo ret_val = new AbIVoucherApprovalInfo();
            ret_val.vtype = master_type;
            return ret_val;
        }

        /// <summary>
        /// Accepts every instance: it returns Ok without reading any field, so a blank employee_id
        /// or for_date passes.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_val = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

    }

    //AbDailyAttendenceIntegration
    [DataContract]
    public class AbDailyAttendenceIntegration : IABAPIClasses
    {
        //this is employee code
        [DataMember]
        public string employee_code;

        [DataMember]
        public string for_date;

        [DataMember]
        public string in_time;

        [DataMember]
        public string out_time;


        /// <summary>
        /// Has nothing to normalise because all members are strings.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        /// <summary>
        /// Always returns Ok, with no checks on code, date or times.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_val = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        /// <summary>
        /// Only vtype is filled, the same as for the daily attendance record.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo ret_val = new AbIVoucherApprovalInfo();
            ret_val.vtype = master_type;
            return ret_val;
        }

    }
    
    //AbMonthlyAttendence
    [DataContract]
    public class AbMonthlyAttendence : IABAPIClasses
    {
        /// <summary>
        /// The month and year are ints with no range check here, so month 13 is accepted. The
        /// system_ values sit next to the values that were entered.
        /// </summary>
        [DataMember]
        public string employee_id;

        [DataMember]
        public int month;

        [DataMember]
        public int year;

        [DataMember]
        public double holidays;

        [DataMember]
        public double leave_with_pay;

        [DataMember]
        public double leave_without_pay;

        [DataMember]
        public double ot_hours;

        [DataMember(IsRequired = false)]
        public double system_leave_without_pay;

        [DataMember(IsRequired = false)]
        public double system_ot_hours;

        /// <summary>
        /// Empty because no member is a list or a nested object.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo ret_val = new AbIVoucherApprovalInfo();
            ret_val.vtype = master_type;
            return ret_val;
        }

        /// <summary>
        /// Always returns Ok; the leave and overtime figures are not checked.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_val = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

    }

    //AbPhysicalStockTakingDetail
    [DataContract]
    public class AbPhysicalStockTakingDetail : IABAPIClasses
    {
        /// <summary>
        /// One counted line: an item, an optional sub item, and quantities for units and packs.
        /// </summary>
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue item;

        [DataMember]
        public AbIIDValue sub_item;

        [DataMember]
        public string item_code;

        [DataMember]
        public string serial_no;

        [DataMember]
        public double qty;

        [DataMember]
        public double pack_qty;

        [DataMember]
        public double gpack_qty;

        /// <summary>
        /// Allocates item and sub_item so IsValid can read item.id.
        /// </summary>
        public AbPhysicalStockTakingDetail()
        {
            item = new AbIIDValue();
            sub_item = new AbIIDValue();
        }

        /// <summary>
        /// Restores item and sub_item when they are null, for example after a deserializer that
        /// skips constructors. IsValid reads item.id, so this must run first on such instances.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(item == null)
            {
                item = new AbIIDValue();
            }

            if (sub_item == null)
            {
                sub_item = new AbIIDValue();
            }
        }

        /// <summary>
        /// Only vtype is filled; the line's id is not copied into vid.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo ret_val = new AbIVoucherApprovalInfo();
            ret_val.vtype = master_type;
            return ret_val;
        }

        /// <summary>
        /// Checks the item first and then the quantity, and returns Error, not InvalidData; callers
        /// only compare against Ok, so either code stops them.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_val = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if(AbValidateData.IsValidGUID(item.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Item cannot be left blank");
            }

            // Only exactly zero is rejected, so a count of -2 passes. pack_qty and gpack_qty are
            // not checked.
            if(qty == 0)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Qty cannot be zero");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, ""); ;
        }
    }

    //AbPhysicalStockTaking
    [DataContract]
    public class AbPhysicalStockTaking : IABAPIClasses
    {
        /// <summary>
        /// The header of a stock count: description, location, warehouse, count date and detail
        /// lines.
        /// </summary>
        [DataMember]
        public string master_id;

        [DataMember]
        public string description;

        [DataMember]
        public string location_id;

        [DataMember]
        public string warehouse_id;

        [DataMember]
        public string as_on;

        [DataMember]
        public List<AbPhysicalStockTakingDetail> detail;

        public AbPhysicalStockTaking()
        {
            detail = new List<AbPhysicalStockTakingDetail>();
        }

        /// <summary>
        /// Unlike the other types here, this one copies master_id into vid. Calling
        /// SetDefaultValuesAndCleanData first makes sure vid holds a generated Guid and not null.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo ret_val = new AbIVoucherApprovalInfo();
            ret_val.vid = master_id;
            ret_val.vtype = master_type;
            return ret_val;
        }

        /// <summary>
        /// Replaces a null detail list and gives the record a new Guid string when master_id does
        /// not convert to a Guid, so a blank or unreadable id becomes a new one.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(detail == null)
            {
                detail = new List<AbPhysicalStockTakingDetail>();
            }

            if(ABConvert.ToGuid(master_id)== Guid.Empty)
            {
                master_id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// The order matters: a missing description is reported before a bad date, and both before
        /// any line error, so only one message comes back.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_val = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (string.IsNullOrWhiteSpace(description))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");
            }

            // as_on is treated as missing when converting it gives ABConvert.DBMinimumDate.
            if (ABConvert.ToDateTimeFromString(as_on, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "As on can not be left blank");
            }

            // An empty or null list is rejected here, before the loop, so a header with no lines
            // never passes.
            if (detail == null || detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            foreach(AbPhysicalStockTakingDetail temp in detail)
            {
                ret_val = temp.IsValid(master_type, ui_mode);
                if (ret_val.ReturnCode != APIReturnCode.Ok)
                {
                    return ret_val;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, ""); ;
        }

    }

    //AbRateMaster
    [DataContract]
    public class AbRateMaster : IABAPIClasses
    {
        /// <summary>
        /// A rate master holds rows both as rate_detail and as three JSON strings; nothing here
        /// keeps the two in step.
        /// </summary>
        [DataMember]
        public string master_id;

        [DataMember]
        public string description;

        [DataMember]
        public string price_category_id;

        [DataMember(IsRequired =false)]
        public string brand_id;

        [DataMember(IsRequired = false)]
        public string location_id;

        [DataMember]
        public string price_category_name;

        /// <summary>
        /// master_type is an int field, but GetVoucherDetail's parameter of the same name hides it,
        /// so vtype comes from the argument, not this field.
        /// </summary>
        [DataMember]
        public int master_type;

        [DataMember]
        public string effective_from;

        [DataMember]
        public string rate_detail_json;

        [DataMember]
        public string slab_detail_json;

        [DataMember]
        public string option_detail_json;

        [DataMember]
        public List<AbRateMasterDetail> rate_detail;

        /// <summary>
        /// vid is not filled here, unlike in the stock taking type.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo ret_val = new AbIVoucherApprovalInfo();
            ret_val.vtype = master_type;
            return ret_val;
        }

        /// <summary>
        /// Replaces a null rate_detail and gives the record a new Guid string when master_id does
        /// not convert to a Guid.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (rate_detail == null)
            {
                rate_detail = new List<AbRateMasterDetail>();
            }

            if (ABConvert.ToGuid(master_id) == Guid.Empty)
            {
                master_id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Checks are made in order: description, price category, effective date, at least one row,
        /// then each row's own IsValid. brand_id, location_id and the JSON strings are not checked.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_val = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (string.IsNullOrWhiteSpace(description))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");
            }

            // The price category must be a valid Guid, while price_category_name is not checked.
            if (AbValidateData.IsValidGUID(price_category_id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Price Category can not be left blank");
            }

            if (ABConvert.ToDateTimeFromString(effective_from, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Effective from can not be left blank");
            }

            if (rate_detail == null || rate_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            // Returns the first row result that is not Ok, so later rows are not checked once one
            // fails.
            foreach (AbRateMasterDetail temp in rate_detail)
            {
                ret_val = temp.IsValid(master_type, ui_mode);
                if (ret_val.ReturnCode != APIReturnCode.Ok)
                {
                    return ret_val;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, ""); ;
        }
    }

    //AbPartywiseChargesMaster
    [DataContract]
    public class AbPartywiseChargesMaster : IABAPIClasses
    {
        /// <summary>
        /// Has the same shape as the rate master, without price category, brand or location, and
        /// with one JSON string next to the typed detail list.
        /// </summary>
        [DataMember]
        public string master_id;

        [DataMember]
        public string description;

        [DataMember]
        public int master_type;

        [DataMember]
        public string effective_from;

        [DataMember]
        public string detail_json;

        [DataMember]
        public List<AbPartywiseChargesMasterDetail> detail;

        /// <summary>
        /// Only vtype is filled; the parameter hides the int field of the same name.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo ret_val = new AbIVoucherApprovalInfo();
            ret_val.vtype = master_type;
            return ret_val;
        }

        /// <summary>
        /// Replaces a null detail list and creates master_id when it does not convert to a Guid, as
        /// the other master types do.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (detail == null)
            {
                detail = new List<AbPartywiseChargesMasterDetail>();
            }

            if (ABConvert.ToGuid(master_id) == Guid.Empty)
            {
                master_id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Checks description, then effective date, then that detail has at least one entry, then
        /// each entry; detail_json is not checked.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject ret_val = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (string.IsNullOrWhiteSpace(description))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");
            }

            if (ABConvert.ToDateTimeFromString(effective_from, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Effective from can not be left blank");
            }

            if (detail == null || detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            // Each entry's IsValid gets the same master_type and ui_mode, and the first entry that
            // is not Ok ends the check.
            foreach (AbPartywiseChargesMasterDetail temp in detail)
            {
                ret_val = temp.IsValid(master_type, ui_mode);
                if (ret_val.ReturnCode != APIReturnCode.Ok)
                {
                    return ret_val;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, ""); ;
        }
    }


}
