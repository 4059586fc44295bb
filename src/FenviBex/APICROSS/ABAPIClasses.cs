/*
 * Holds request payloads for point-of-sale invoices, inventory-to-asset and asset-to-inventory
 * conversions, timesheets, employee tours and expense claim processing. Each top-level type
 * implements IABAPIClasses through the same three methods: GetVoucherDetail copies header fields
 * into an AbIVoucherApprovalInfo, SetDefaultValuesAndCleanData replaces null nested objects and
 * assigns a GUID id, and IsValid returns the first failing ABServiceRetObject or an Ok result.
 * IsValid and GetVoucherDetail read nested objects without null checks, so data coming off the
 * wire should pass through SetDefaultValuesAndCleanData first. Detail row types are validated by
 * their parent's IsValid loop, which stops at the first row that is not Ok.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace FenviBex
{
    #region POS

    /// <summary>
    /// Point-of-sale invoice header with item rows, tender rows and billing charges; its validation
    /// compares the sum of item amounts against the billed value.
    /// </summary>
    [DataContract]
    public class AbIPOSInvoice : IABAPIClasses
    {
        /// <summary>
        /// Kept as text and converted with ABConvert.ToGuid; SetDefaultValuesAndCleanData generates
        /// a new GUID whenever that conversion yields Guid.Empty.
        /// </summary>
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public AbIIDValue counter;

        [DataMember(IsRequired = false)]
        public AbIIDValue category;

        [DataMember]
        public string vdate;

        [DataMember]
        public string currency_code;

        [DataMember(IsRequired = false)]
        public double conversion_rate;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember(IsRequired = false)]
        public AbIDocumentExtin document_extin;

        [DataMember]
        public AbIIDValue pos_party;

        [DataMember(IsRequired = false)]
        public string pos_party_gst_no;

        [DataMember(IsRequired = false)]
        public AbIIDValue party;

        [DataMember(IsRequired = false)]
        public AbIIDValue location;

        [DataMember(IsRequired = false)]
        public AbIIDValue warehouse;

        [DataMember(IsRequired = false)]
        public ABTaxStyle tax_style;

        [DataMember]
        public AbIIDValue salesman;

        [DataMember(IsRequired = false)]
        public AbIIDValue agent;

        [DataMember]
        public string location_state_id;

        [DataMember]
        public string party_state_id;

        [DataMember]
        public string remark;

        [DataMember(IsRequired = false)]
        public string coupon;

        [DataMember(IsRequired = false)]
        public AbSalesGSTType gst_type;

        [DataMember(IsRequired = false)]
        public string billing_address;

        [DataMember(IsRequired = false)]
        public string shipping_address;

        [DataMember(IsRequired = false)]
        public AbIIDValue shipping_address_master;

        [DataMember(IsRequired = false)]
        public AbPOSDeliveryType delivery_type;

        [DataMember(IsRequired = false)]
        public AbILogistic logistic;

        /// <summary>
        /// Its bill_value is the figure IsValid compares against the summed item amounts.
        /// </summary>
        [DataMember]
        public AbIDocumentBillingCharges document_billing_charges;

        /// <summary>
        /// SetDefaultValuesAndCleanData pads this to at least five entries with empty strings;
        /// longer lists are kept as they are.
        /// </summary>
        [DataMember]
        public List<string> udf_list;

        /// <summary>
        /// Each row is cleaned and validated by the header methods, and each row's amount feeds the
        /// total check in IsValid.
        /// </summary>
        [DataMember]
        public List<AbItemDetail> item_detail;

        [DataMember]
        public List<AbAttachment> attachments;

        [DataMember]
        public List<AbITenderDetail> tender_detail;

        /// <summary>
        /// Padded to at least five blank AbIIDValue entries by SetDefaultValuesAndCleanData,
        /// keeping any entries already present.
        /// </summary>
        [DataMember]
        public List<AbIIDValue> ledger_attribute_list;

        [DataMember]
        public string ref_no;

        [DataMember]
        public string ref_date;

        [DataMember(IsRequired = false)]
        public string pick_pack_id;

        /// <summary>
        /// Allocates every nested reference member so a new instance can be filled in field by
        /// field. Serializers that bypass constructors, such as DataContractSerializer, leave these
        /// null, which is why SetDefaultValuesAndCleanData repeats the allocation.
        /// </summary>
        public AbIPOSInvoice()
        {
            voucher_number = new AbIVoucherNumbering();
            pos_party = new AbIIDValue();
            document_extin = new AbIDocumentExtin();
            party = new AbIIDValue();
            location = new AbIIDValue();
            warehouse = new AbIIDValue();
            counter = new AbIIDValue();
            category = new AbIIDValue();
            salesman = new AbIIDValue();
            agent = new AbIIDValue();
            document_billing_charges = new AbIDocumentBillingCharges();
            udf_list = new List<string>();
            item_detail = new List<AbItemDetail>();
            attachments = new List<AbAttachment>();
            common_property = new AbITransactionCommonPorperies();
            tender_detail = new List<AbITenderDetail>();
            ledger_attribute_list = new List<AbIIDValue>();
            logistic = new AbILogistic();
            shipping_address_master = new AbIIDValue();
        }

        /// <summary>
        /// Builds the approval summary from header ids, voucher number and date, then lets
        /// ABConvert.UpdateVoucherApprovalInfo work on it with the item rows. It dereferences
        /// location, party, category, warehouse and voucher_number directly, so these must not be
        /// null.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo oret = new AbIVoucherApprovalInfo();

            oret.vid = id;
            oret.location_id = location.id;
            oret.party_id = party.id;
            oret.vno = this.voucher_number.vno;
            oret.vtype = master_type;
            oret.vdate = vdate;
            oret.document_category_id = category.id;
            oret.warehouse_id = warehouse.id;
            // Receives the partly filled record together with the item rows, after the header
            // fields are set.
            ABConvert.UpdateVoucherApprovalInfo(oret, item_detail);
            // A non-blank remark such as "Urgent" gives "Remark: Urgent, " with a trailing comma
            // and space; a null or whitespace remark leaves the detail as an empty string.
            string voucher_detail = "";
            if (!string.IsNullOrWhiteSpace(remark))
            {
                voucher_detail = voucher_detail + "Remark: " + remark + ", ";
            }

            oret.voucher_detail = voucher_detail;

            return oret;
        }

        /// <summary>
        /// Makes a deserialized invoice usable by replacing null nested objects, cleaning child
        /// objects and ensuring an id. It can run more than once, because it only replaces nulls,
        /// pads short lists and keeps an id once that id converts to a non-empty GUID.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }

            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }

            if (document_extin == null)
            {
                document_extin = new AbIDocumentExtin();
            }

            // Runs after the null check above, because the nested object's own cleanup needs an
            // instance.
            document_extin.SetDefaultValuesAndCleanData();

            if (item_detail == null)
            {
                item_detail = new List<AbItemDetail>();
            }

            // The list is guaranteed non-null just above, so each item row gets its own defaults
            // before validation reads its fields.
            foreach (AbItemDetail ai in this.item_detail)
            {
                ai.SetDefaultValuesAndCleanData();
            }

            // An existing usable id is kept, so repeated calls do not change the invoice's
            // identity.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (salesman == null)
            {
                salesman = new AbIIDValue();
            }

            if (shipping_address_master == null)
            {
                shipping_address_master = new AbIIDValue();
            }

            if (pos_party == null)
            {
                pos_party = new AbIIDValue();
            }

            if (party == null)
            {
                party = new AbIIDValue();
            }

            if (location == null)
            {
                location = new AbIIDValue();
            }

            if (warehouse == null)
            {
                warehouse = new AbIIDValue();
            }

            if (counter == null)
            {
                counter = new AbIIDValue();
            }

            if (agent == null)
            {
                agent = new AbIIDValue();
            }

            if (category == null)
            {
                category = new AbIIDValue();
            }

            if (tender_detail == null)
            {
                tender_detail = new List<AbITenderDetail>();
            }

            if (logistic == null)
            {
                logistic = new AbILogistic();
            }

            logistic.SetDefaultValuesAndCleanData();

            if (document_billing_charges == null)
            {
                document_billing_charges = new AbIDocumentBillingCharges();
            }


            if (udf_list == null)
            {
                udf_list = new List<string>();
            }

            // Starts at the current count, so a list of 2 gets 3 empty strings, reaching 5, while
            // a list of 7 skips the loop and stays at 7.
            for (int i = udf_list.Count; i < 5; i++)
            {
                udf_list.Add(string.Empty);
            }

            if (ledger_attribute_list == null)
            {
                ledger_attribute_list = new List<AbIIDValue>();
            }

            // Same padding rule as the UDF list: existing entries stay, and blank AbIIDValue
            // entries fill the list up to five.
            for (int i = ledger_attribute_list.Count; i < 5; i++)
            {
                ledger_attribute_list.Add(new AbIIDValue());
            }

            if (attachments == null)
            {
                attachments = new List<AbAttachment>();
            }
        }

        /// <summary>
        /// Checks, in order, counter, POS party, date, document extension, item rows and the total,
        /// and returns the first failure. The counter, pos_party, document_extin and
        /// document_billing_charges members are read without null checks.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");
            // The counter is checked through ABConvert.ToGuid, while the POS party below goes
            // through AbValidateData.IsValidGUID.
            if (ABConvert.ToGuid(this.counter.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Counter cannot be left blank");
            }

            if (!AbValidateData.IsValidGUID(this.pos_party.id))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party cannot be left blank");
            }


            // A date string that converts to ABConvert.DBMinimumDate is reported as blank.
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            // The nested result replaces oret and is returned unchanged if it is not Ok, so its
            // message reaches the caller.
            oret = this.document_extin.IsValid(master_type, ui_mode);
            if (oret.ReturnCode != APIReturnCode.Ok)
            {
                return oret;
            }

            // An invoice with no item rows is rejected before any per-row or total check runs.
            if (this.item_detail == null || this.item_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            // Only the first failing row's result is returned; later rows are not checked.
            foreach (AbItemDetail ai in this.item_detail)
            {
                oret = ai.IsValid(master_type, ui_mode);
                if (oret.ReturnCode != APIReturnCode.Ok)
                {
                    return oret;
                }
            }

            // Sums row amounts only; document billing charges are not added in here.
            double total_amount = 0;

            foreach (AbItemDetail ai in this.item_detail)
            {
                total_amount += ai.amount;
            }

            // An absolute tolerance of 5 in either direction. Rows of 100 and 250.4 give 350.4, so
            // a bill_value of 347 passes with a gap of 3.4, while 344 fails with a gap of 6.4.
            // This failure uses APIReturnCode.Error rather than InvalidData.
            if (Math.Abs(total_amount - this.document_billing_charges.bill_value) > 5)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Total Mismatch");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Moves a quantity of one inventory item into an asset item, with cost and depreciation
    /// figures on the header and per-row detail entries.
    /// </summary>
    [DataContract]
    public class AbIInventoryToAsset : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;
        
        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIIDValue warehouse;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIIDValue inventory_item;

        [DataMember]
        public AbIIDValue asset_item;
        
        [DataMember]
        public double cost;

        [DataMember]
        public double opening_depreciation;

        /// <summary>
        /// IsValid rejects a value of exactly zero.
        /// </summary>
        [DataMember]
        public int depreciation_month;

        [DataMember]
        public double quantity;

        [DataMember]
        public string remark;

        [DataMember]
        public List<AbIInventoryToAssetDetail> detail;

        /// <summary>
        /// Allocates nested members, including location and warehouse, which GetVoucherDetail reads
        /// directly.
        /// </summary>
        public AbIInventoryToAsset()
        {
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            warehouse = new AbIIDValue();
            inventory_item = new AbIIDValue();
            asset_item = new AbIIDValue();
            common_property = new AbITransactionCommonPorperies();
            detail = new List<AbIInventoryToAssetDetail>();

        }
        /// <summary>
        /// Fills only header ids, voucher number, type, date and warehouse, with no party or
        /// category; the remark uses the same "Remark: x, " format as the invoice.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo oret = new AbIVoucherApprovalInfo();


            oret.vid = id;
            oret.location_id = location.id;
            oret.vno = this.voucher_number.vno;
            oret.vtype = master_type;
            oret.vdate = vdate;
            oret.warehouse_id = warehouse.id;

            string voucher_detail = "";
            if (!string.IsNullOrWhiteSpace(remark))
            {
                voucher_detail = voucher_detail + "Remark: " + remark + ", ";
            }

            oret.voucher_detail = voucher_detail;

            return oret;
        }


        /// <summary>
        /// Replaces nulls among common_property, voucher_number, both item references and detail,
        /// then ensures an id; location and warehouse are left as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }

            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }

            if (inventory_item == null)
            {
                inventory_item = new AbIIDValue();
            }

            if (asset_item == null)
            {
                asset_item = new AbIIDValue();
            }

            if (detail == null)
            {
                detail = new List<AbIInventoryToAssetDetail>();
            }

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Checks the inventory item, asset item, quantity, depreciation months and detail rows in
        /// that order, and returns the first failure.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToGuid(this.inventory_item.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Inventory Item cannot be left blank");
            }

            if (ABConvert.ToGuid(this.asset_item.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Asset Item cannot be left blank");
            }

            // Only an exact zero is rejected here.
            if (this.quantity == 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Quantity cannot be Zero");
            }

            if (this.depreciation_month == 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Depreciation Month cannot be Zero");
            }

            if (this.detail == null || this.detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No Row to save");
            }

            // Each detail row validates itself; the first row that is not Ok ends the loop and its
            // result is returned.
            foreach (AbIInventoryToAssetDetail ai in this.detail)
            {
                oret = ai.IsValid(master_type, ui_mode);
                if (oret.ReturnCode != APIReturnCode.Ok)
                {
                    return oret;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Converts one asset, identified by asset_no, back into an inventory item; the header has no
    /// detail list.
    /// </summary>
    [DataContract]
    public class AbIAssetToInventory : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIIDValue warehouse;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIIDValue asset_item;

        [DataMember]
        public AbIIDValue inventory_item;

        /// <summary>
        /// IsValid rejects a null, empty or whitespace-only value.
        /// </summary>
        [DataMember]
        public string asset_no;

        /// <summary>
        /// Five attribute references, allocated in the constructor and carried as data; none of the
        /// methods shown reads them.
        /// </summary>
        [DataMember]
        public AbIIDValue from_attribute1;

        [DataMember]
        public AbIIDValue from_attribute2;

        [DataMember]
        public AbIIDValue from_attribute3;

        [DataMember]
        public AbIIDValue from_attribute4;

        [DataMember]
        public AbIIDValue from_attribute5;


        public AbIAssetToInventory()
        {
            common_property = new AbITransactionCommonPorperies();
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            warehouse = new AbIIDValue();
            asset_item = new AbIIDValue();
            inventory_item = new AbIIDValue();
            from_attribute1 = new AbIIDValue();
            from_attribute2 = new AbIIDValue();
            from_attribute3 = new AbIIDValue();
            from_attribute4 = new AbIIDValue();
            from_attribute5 = new AbIIDValue();
        }
        /// <summary>
        /// voucher_detail stays an empty string, because this class has no remark field.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo oret = new AbIVoucherApprovalInfo();


            oret.vid = id;
            oret.location_id = location.id;
            oret.vno = this.voucher_number.vno;
            oret.vtype = master_type;
            oret.vdate = vdate;
            oret.warehouse_id = warehouse.id;
            string voucher_detail = "";

            oret.voucher_detail = voucher_detail;

            return oret;
        }

        /// <summary>
        /// Ensures a GUID id and non-null common_property and voucher_number; the other nested
        /// members rely on the constructor.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }

            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Checks the date, asset item, asset number and inventory item in that order; the first
        /// failure is returned.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");


            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            if (ABConvert.ToGuid(this.asset_item.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Asset Item cannot be left blank");
            }

            if (string.IsNullOrWhiteSpace(this.asset_no))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Asset No. cannot be left blank");
            }

            if (ABConvert.ToGuid(this.inventory_item.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Inventory Item cannot be left blank");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    #endregion

    #region Payroll
    /// <summary>
    /// One timesheet row: an employee's hours for a date, tagged with customer, five attributes and
    /// optional project, work order, site and activity references.
    /// </summary>
    [DataContract]
    public class AbITimesheetDetail : IABAPIClasses
    {
        [DataMember]
        public AbIIDValue employee;

        [DataMember]
        public string timesheet_date;

        [DataMember]
        public AbIIDValue customer;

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

        [DataMember(IsRequired = false)]
        public AbIIDValue project;

        [DataMember(IsRequired = false)]
        public AbIIDValue work_order;

        [DataMember(IsRequired = false)]
        public AbIIDValue site;

        [DataMember(IsRequired = false)]
        public AbIIDValue project_activity;

        [DataMember]
        public double hours;

        [DataMember(IsRequired = false)]
        public string remark;

        public AbITimesheetDetail()
        {
            employee = new AbIIDValue();
            customer = new AbIIDValue();
            attribute1 = new AbIIDValue();
            attribute2 = new AbIIDValue();
            attribute3 = new AbIIDValue();
            attribute4 = new AbIIDValue();
            attribute5 = new AbIIDValue();
            project = new AbIIDValue();
            work_order = new AbIIDValue();
            site = new AbIIDValue();
            project_activity = new AbIIDValue();
        }

        /// <summary>
        /// A row carries no voucher identity of its own, so only vtype is set.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo oret = new AbIVoucherApprovalInfo();

            oret.vtype = master_type;

            return oret;
        }

        /// <summary>
        /// Replaces each null reference member with an empty AbIIDValue so readers of the row can
        /// dereference them.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (employee == null)
            {
                employee = new AbIIDValue();
            }

            if (customer == null)
            {
                customer = new AbIIDValue();
            }

            if (attribute1 == null)
            {
                attribute1 = new AbIIDValue();
            }

            if (attribute2 == null)
            {
                attribute2 = new AbIIDValue();
            }

            if (attribute3 == null)
            {
                attribute3 = new AbIIDValue();
            }

            if (attribute4 == null)
            {
                attribute4 = new AbIIDValue();
            }

            if (attribute5 == null)
            {
                attribute5 = new AbIIDValue();
            }

            if (project == null)
            {
                project = new AbIIDValue();
            }

            if (work_order == null)
            {
                work_order = new AbIIDValue();
            }

            if (site == null)
            {
                site = new AbIIDValue();
            }

            if (project_activity == null)
            {
                project_activity = new AbIIDValue();
            }
        }

        /// <summary>
        /// Only the hours are checked. For example, 0 or -1.5 is rejected and 0.25 passes.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (this.hours <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Hours cannot be zero or less");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// One expense line of a tour: place, category and charges for a date.
    /// </summary>
    [DataContract]
    public class AbIEmployeeTourDetail : IABAPIClasses
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string VDate;

        [DataMember]
        public string VistingPlace;

        [DataMember]
        public AbTourExpenseCategory Category;

        [DataMember]
        public double Charges;

        [DataMember(IsRequired = false)]
        public string remark;

        /// <summary>
        /// Sets only vtype, like the other row-level types.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo oret = new AbIVoucherApprovalInfo();

            oret.vtype = master_type;

            return oret;
        }
        /// <summary>
        /// Has nothing to default, since the class has no nested reference members.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        /// <summary>
        /// Returns Ok for every row, so a tour's validation fails only when its detail list is
        /// empty.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }



    /// <summary>
    /// Employee tour voucher whose rows are AbIEmployeeTourDetail lines, with optional attachments.
    /// </summary>
    [DataContract]
    public class AbIEmployeeTour : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIIDValue employee;

        [DataMember]
        public AbITransactionCommonPorperies common_property;
        
        [DataMember]
        public string vdate;

        [DataMember]
        public AbIVoucherNumbering voucher_number;
      
        [DataMember]
        public List<AbIEmployeeTourDetail> detail;

        [DataMember(IsRequired = false)]
        public List<AbAttachment> attachments;

        public AbIEmployeeTour()
        {
            voucher_number = new AbIVoucherNumbering();
            common_property = new AbITransactionCommonPorperies();
            location = new AbIIDValue();
            employee = new AbIIDValue();
            detail = new List<AbIEmployeeTourDetail>();
            attachments = new List<AbAttachment>();
        }

        /// <summary>
        /// Reports employee_id where the invoice reports party_id, and sets no warehouse.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo oret = new AbIVoucherApprovalInfo();


            oret.vid = id;
            oret.location_id = location.id;
            oret.vno = this.voucher_number.vno;
            oret.vtype = master_type;
            oret.vdate = vdate;
            oret.employee_id = employee.id;

            return oret;
        }

        /// <summary>
        /// Replaces null nested members and lists, then ensures a GUID id.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }

            if (location == null)
            {
                location = new AbIIDValue();
            }

            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }

            if (employee == null)
            {
                employee = new AbIIDValue();
            }

            if (attachments == null)
            {
                attachments = new List<AbAttachment>();
            }

            if (detail == null)
            {
                detail = new List<AbIEmployeeTourDetail>();
            }

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Requires at least one row; each row's IsValid returns Ok, so row content is never
        /// rejected.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (this.detail == null || this.detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No Row to save");
            }

            foreach (AbIEmployeeTourDetail ai in this.detail)
            {
                oret = ai.IsValid(master_type, ui_mode);
                if (oret.ReturnCode != APIReturnCode.Ok)
                {
                    return oret;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Timesheet voucher for one employee, with AbITimesheetDetail rows that each carry their own
    /// date and hours.
    /// </summary>
    [DataContract]
    public class AbITimesheet : IABAPIClasses
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string vdate;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public AbIIDValue employee;

        /// <summary>
        /// Held separately from vdate; neither string is checked by IsValid.
        /// </summary>
        [DataMember]
        public string timesheet_date;

        [DataMember]
        public string remark;


        [DataMember]
        public List<AbITimesheetDetail> detail;

        public AbITimesheet()
        {
            voucher_number = new AbIVoucherNumbering();
            common_property = new AbITransactionCommonPorperies();
            location = new AbIIDValue();
            employee = new AbIIDValue();
            detail = new List<AbITimesheetDetail>();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo oret = new AbIVoucherApprovalInfo();


            oret.vid = id;
            oret.location_id = location.id;
            oret.vno = this.voucher_number.vno;
            oret.vtype = master_type;
            oret.vdate = vdate;
            oret.employee_id = employee.id;

            return oret;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }

            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }

            if (location == null)
            {
                location = new AbIIDValue();
            }

            if (employee == null)
            {
                employee = new AbIIDValue();
            }

            if (detail == null)
            {
                detail = new List<AbITimesheetDetail>();
            }

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// Requires at least one row and returns the first row whose hours are not positive.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (this.detail == null || this.detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No Row to save");
            }

            foreach (AbITimesheetDetail ai in this.detail)
            {
                oret = ai.IsValid(master_type, ui_mode);
                if (oret.ReturnCode != APIReturnCode.Ok)
                {
                    return oret;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Pays out an expense claim from a cash or bank ledger. It has no id or voucher number, so
    /// GetVoucherDetail reports only the type.
    /// </summary>
    public class AbIExpenseClaimProcess : IABAPIClasses
    {
        [DataMember]
        public string vdate;

        [DataMember]
        public AbIIDValue claim_no;

        [DataMember]
        public string location_id;

        [DataMember]
        public AbIIDValue cash_bank_gl;

        [DataMember]
        public string cheque_no;

        /// <summary>
        /// IsValid rejects exactly zero; it is not compared with the rows' approved amounts.
        /// </summary>
        [DataMember]
        public double total_amount;

        [DataMember]
        public string remark;

        [DataMember(IsRequired = false)]
        public List<AbIIDValue> ledger_attribute_list;

        [DataMember]
        public List<AbIExpenseClaimProcessDetail> detail;

        public AbIExpenseClaimProcess()
        {
            cash_bank_gl = new AbIIDValue();
            claim_no = new AbIIDValue();
            detail = new List<AbIExpenseClaimProcessDetail>();
            ledger_attribute_list = new List<AbIIDValue>();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo oret = new AbIVoucherApprovalInfo();

            oret.vtype = master_type;

            return oret;
        }

        /// <summary>
        /// Ensures cash_bank_gl, a five-entry ledger attribute list and the detail list; claim_no
        /// is left as it is.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (cash_bank_gl == null)
            {
                cash_bank_gl = new AbIIDValue();
            }

            if (ledger_attribute_list == null)
            {
                ledger_attribute_list = new List<AbIIDValue>();
            }

            // Unlike the invoice padding, any count other than five discards the existing entries.
            // A list of 3 becomes five blank values, and so does a list of 6.
            if (ledger_attribute_list.Count != 5)
            {
                ledger_attribute_list = new List<AbIIDValue>() { new AbIIDValue() , new AbIIDValue() , new AbIIDValue() , new AbIIDValue() , new AbIIDValue()};
            }

            if (detail == null)
            {
                detail = new List<AbIExpenseClaimProcessDetail>();
            }
        }

        /// <summary>
        /// Checks claim number, cash or bank ledger, total and row presence in that order.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oret = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToGuid(this.claim_no.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Claim no not selected");
            }

            if (ABConvert.ToGuid(this.cash_bank_gl.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Cash bank GL not selected");
            }

            if (this.total_amount == 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Total amount cannot be zero");
            }

            // Rows are only counted here; their contents are not validated.
            if (this.detail == null || this.detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No Row to save");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// One approved expense head line of a claim payout; it does not implement IABAPIClasses and
    /// has no validation of its own.
    /// </summary>
    public class AbIExpenseClaimProcessDetail
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue expense_head_gl;

        /// <summary>
        /// Carried as submitted; IsValid on the parent does not sum these values.
        /// </summary>
        [DataMember]
        public double approved_amount;

        [DataMember]
        public string approval_remark;

        [DataMember(IsRequired = false)]
        public AbIIDValue attribute1;

        [DataMember(IsRequired = false)]
        public AbIIDValue attribute2;

        [DataMember(IsRequired = false)]
        public AbIIDValue attribute3;

        [DataMember(IsRequired = false)]
        public AbIIDValue attribute4;

        [DataMember(IsRequired = false)]
        public AbIIDValue attribute5;

        public AbIExpenseClaimProcessDetail()
        {
            expense_head_gl = new AbIIDValue();
            attribute1 = new AbIIDValue();
            attribute2 = new AbIIDValue();
            attribute3 = new AbIIDValue();
            attribute4 = new AbIIDValue();
            attribute5 = new AbIIDValue();
        }
    }


    #endregion
}
