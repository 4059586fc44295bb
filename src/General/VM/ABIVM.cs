/*
 * Holds the request and response shapes for several voucher-style transactions: a project material
 * list, a jobwork voucher, a jobcard, and an issue or receipt against a jobcard. Each transaction
 * class implements IABAPIClasses with the same three steps. SetDefaultValuesAndCleanData replaces
 * null members with empty objects and assigns a GUID id. IsValid checks the header fields and then
 * each detail line, stopping at the first failure. GetVoucherDetail copies header ids into an
 * AbIVoucherApprovalInfo. The validation and approval methods read nested ids such as party.id
 * without null checks, so the cleaning step must run first on deserialized input. The trailing
 * classes are plain data holders with no behaviour.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Project material transaction whose detail rows are AbIProjectMaterialBOQDetail rather than
    /// AbItemDetail. Unlike the other vouchers here, it has no udf_list, and its cleaning step does
    /// not call into its detail rows.
    /// </summary>
    [DataContract()]
    public class AbIProjectMaterialBOQ : IABAPIClasses
    {
        /// <summary>
        /// GUID text that identifies the voucher. SetDefaultValuesAndCleanData replaces it whenever
        /// ABConvert.ToGuid yields Guid.Empty, so an existing id is kept and a missing one is
        /// created.
        /// </summary>
        [DataMember]
        public string id;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue category;
        [DataMember]
        public AbIIDValue project;
        [DataMember]
        public AbIIDValue work_order;
        [DataMember]
        public AbIIDValue work_order_line;
        [DataMember]
        public AbIIDValue site;
        /// <summary>
        /// Date kept as a string. IsValid parses it with an empty format and treats a result equal
        /// to ABConvert.DBMinimumDate as a blank date.
        /// </summary>
        [DataMember]
        public string vdate;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public string remark;
        [DataMember]
        public List<AbAttachment> attachments;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember]
        public List<AbIProjectMaterialBOQDetail> item_detail;

        /// <summary>
        /// Creates empty nested objects and lists so that a freshly constructed instance can be
        /// read without null checks before it is cleaned.
        /// </summary>
        public AbIProjectMaterialBOQ()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.project = new AbIIDValue();
            this.work_order = new AbIIDValue();
            this.work_order_line = new AbIIDValue();
            this.site = new AbIIDValue();
            this.category = new AbIIDValue();
            this.item_detail = new List<AbIProjectMaterialBOQDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
        }
        /// <summary>
        /// Sets only vtype on the approval info. Voucher id, location, number, date and line data
        /// stay at whatever AbIVoucherApprovalInfo defaults to.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo
            {
                vtype = master_type,
            };
            return info;
        }

        /// <summary>
        /// Restores each nested object and list to an empty instance when deserialization left it
        /// null, then creates an id. It does not recurse into item_detail, so detail rows keep
        /// whatever state they arrived with.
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

            if (item_detail == null)
            {
                item_detail = new List<AbIProjectMaterialBOQDetail>();
            }

            // Runs after the null repairs but does not depend on them. A new GUID is minted only
            // when the current id converts to Guid.Empty.
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }

            if (location == null)
            {
                location = new AbIIDValue();
            }

            if (project == null)
            {
                project = new AbIIDValue();
            }

            if (work_order == null)
            {
                work_order = new AbIIDValue();
            }

            if (work_order_line == null)
            {
                work_order_line = new AbIIDValue();
            }

            if (site == null)
            {
                site = new AbIIDValue();
            }

            if (category == null)
            {
                category = new AbIIDValue();
            }

            if (attachments == null)
            {
                attachments = new List<AbAttachment>();
            }
        }

        /// <summary>
        /// Checks run in order: the date, then a non-empty detail list, then each row's own
        /// IsValid. The InvalidData value given to oRet at the start is never returned, because
        /// every path either returns a new object or overwrites oRet inside the loop.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oRet = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            // Failing this check returns before item_detail is touched, so a blank date is
            // reported even when the detail list is also empty.
            if (ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            // The null test guards against IsValid being called on an instance that was never
            // cleaned. A list with zero rows is rejected the same way as a null list.
            if (item_detail == null || item_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            // Returns the first failing row's result unchanged. For example, with three rows where
            // the second fails, the caller receives the second row's message and the third row is
            // never validated.
            foreach (AbIProjectMaterialBOQDetail o in this.item_detail)
            {
                oRet = o.IsValid(master_type, ui_mode);
                if (oRet.ReturnCode != APIReturnCode.Ok)
                {
                    return oRet;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Jobwork voucher against a party and a process, with warehouse, logistics, address and
    /// user-defined fields. Its detail rows are AbItemDetail.
    /// </summary>
    [DataContract()]
    public class AbIJobwork : IABAPIClasses
    {
        [DataMember]
        public string id;
        /// <summary>
        /// Members marked IsRequired = false may be absent from the payload. The serializer then
        /// leaves them at their default, which is null for these strings.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string tally_id;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue warehouse;
        [DataMember]
        public AbIIDValue party;
        [DataMember]
        public AbIIDValue process;
        /// <summary>
        /// Numeric rate sent with the voucher. Nothing in this class validates or derives it.
        /// </summary>
        [DataMember]
        public double process_rate;
        [DataMember]
        public AbJobWorkType jobwork_type;
        [DataMember]
        public AbIIDValue issue_no;
        [DataMember]
        public AbIIDValue category;
        [DataMember]
        public string vdate;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember(IsRequired = false)]
        public string ref_no;
        [DataMember(IsRequired = false)]
        public string ref_date;
        [DataMember]
        public string remark;
        [DataMember]
        public List<AbAttachment> attachments;
        /// <summary>
        /// User-defined values. The cleaning step pads this list to at least five entries so that
        /// fixed positions can be indexed.
        /// </summary>
        [DataMember]
        public List<string> udf_list;
        /// <summary>
        /// Padded to at least five empty AbIIDValue entries by the cleaning step, in the same way
        /// as udf_list.
        /// </summary>
        [DataMember]
        public List<AbIIDValue> ledger_attribute_list;
        /// <summary>
        /// Neither the constructor nor SetDefaultValuesAndCleanData creates this object, so it can
        /// remain null after cleaning.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbIPartyRateInfo party_rate_info;
        [DataMember]
        public List<AbItemDetail> item_detail;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        [DataMember(IsRequired = false)]
        public string billing_address;
        [DataMember(IsRequired = false)]
        public string shipping_address;
        [DataMember(IsRequired = false)]
        public AbIIDValue shipping_address_master;
        [DataMember(IsRequired = false)]
        public AbILogistic logistic;

        /// <summary>
        /// Leaves party_rate_info, the address strings, ref_no and ref_date null. Every other
        /// reference member starts as an empty instance.
        /// </summary>
        public AbIJobwork()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.warehouse = new AbIIDValue();
            this.party = new AbIIDValue();
            this.process = new AbIIDValue();
            this.issue_no = new AbIIDValue();
            this.category = new AbIIDValue();
            this.udf_list = new List<string>();
            this.ledger_attribute_list = new List<AbIIDValue>();
            this.item_detail = new List<AbItemDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
            this.logistic = new AbILogistic();
            this.shipping_address_master = new AbIIDValue();
        }

        /// <summary>
        /// Dereferences location, party, voucher_number, category and warehouse, so each must be
        /// non-null. Running SetDefaultValuesAndCleanData first ensures that for all of them except
        /// location, which it also repairs.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo
            {
                vid = id,
                location_id = location.id,
                party_id = party.id,
                vno = voucher_number.vno,
                vtype = master_type,
                vdate = vdate,
                document_category_id = category.id,
                warehouse_id = warehouse.id
            };

            // Hands the detail rows to the shared helper so it can add row-derived data to info
            // after the header fields are set.
            ABConvert.UpdateVoucherApprovalInfo(info, item_detail);

            // Builds a short summary. A remark of "urgent" gives "Remark: urgent, ", including the
            // trailing separator, while a blank or whitespace-only remark leaves the summary
            // empty.
            string detail_str = "";
            if (string.IsNullOrWhiteSpace(remark) == false) detail_str += "Remark: " + remark + ", ";
            info.voucher_detail = detail_str;

            return info;
        }

        /// <summary>
        /// Repairs nulls, cleans the logistics object and every detail row, creates an id, and pads
        /// both attribute lists to five entries. The steps are independent except that each list is
        /// created before it is iterated or padded.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }

            if (location == null)
            {
                location = new AbIIDValue();
            }

            if (issue_no == null)
            {
                issue_no = new AbIIDValue();
            }

            if (category == null)
            {
                category = new AbIIDValue();
            }

            if (shipping_address_master == null)
            {
                shipping_address_master = new AbIIDValue();
            }

            if (warehouse == null)
            {
                warehouse = new AbIIDValue();
            }

            if (party == null)
            {
                party = new AbIIDValue();
            }

            if (process == null)
            {
                process = new AbIIDValue();
            }

            if (logistic == null)
            {
                logistic = new AbILogistic();
            }

            // Called unconditionally, because the null check just above guarantees that logistic
            // exists.
            logistic.SetDefaultValuesAndCleanData();


            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }

            if (item_detail == null)
            {
                item_detail = new List<AbItemDetail>();
            }

            // Safe to iterate because item_detail was created above if it was null. Each row
            // cleans its own nested state.
            foreach (var item in item_detail)
            {
                item.SetDefaultValuesAndCleanData();
            }

            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }

            if (udf_list == null)
            {
                udf_list = new List<string>();
            }

            // Starts counting at the current size, so the list grows only up to five. A list of
            // two gets three empty strings, while a list of seven is left untouched and never
            // trimmed.
            for (int i = udf_list.Count; i < 5; i++)
            {
                udf_list.Add(string.Empty);
            }

            if (ledger_attribute_list == null)
            {
                ledger_attribute_list = new List<AbIIDValue>();
            }
            // Same padding rule as udf_list, but it adds empty AbIIDValue objects instead of empty
            // strings.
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
        /// Order is date, party, process, non-empty lines, then each line. The first failure is
        /// returned with its own message.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oRet = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            // Reads party.id directly, so party must not be null. The cleaning step guarantees
            // this.
            if (AbValidateData.IsValidGUID(this.party.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party can not be left blank");
            }


            // The process reference is mandatory for a jobwork. process_rate is not checked.
            if (AbValidateData.IsValidGUID(this.process.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Process can not be left blank");
            }


            if (item_detail == null || item_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            // Stops at the first line whose IsValid does not return Ok and passes that result back
            // unchanged.
            foreach (AbItemDetail o in this.item_detail)
            {
                oRet = o.IsValid(master_type, ui_mode);
                if (oRet.ReturnCode != APIReturnCode.Ok)
                {
                    return oRet;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Plain grouping of jobcard customer, staff and item lines. It has no cleaning or validation
    /// of its own; the constructor only ensures that the references and the list are non-null.
    /// </summary>
    [DataContract()]
    public class AbIJobcardInfo
    {
        [DataMember]
        public AbIIDValue account_manager;
        [DataMember]
        public AbIIDValue customer;
        [DataMember]
        public AbIIDValue salesman;
        [DataMember]
        public string description_of_item;
        [DataMember]
        public string service_item;
        [DataMember]
        public string issue_reported;
        [DataMember]
        public List<AbItemDetail> detail;

        public AbIJobcardInfo()
        {
            this.account_manager = new AbIIDValue();
            this.customer = new AbIIDValue();
            this.salesman = new AbIIDValue();
            this.detail = new List<AbItemDetail>();
        }
    }

    /// <summary>
    /// Customer, salesman, user-defined fields and lines used for jobcard billing. The constructor
    /// creates empty members, but nothing here pads udf_list.
    /// </summary>
    [DataContract()]
    public class AbIJobcardBillingInfo
    {
        [DataMember]
        public AbIIDValue customer;
        [DataMember]
        public AbIIDValue salesman;
        [DataMember(IsRequired = false)]
        public List<string> udf_list;
        [DataMember]
        public List<AbItemDetail> detail;

        public AbIJobcardBillingInfo()
        {            
            this.customer = new AbIIDValue();
            this.salesman = new AbIIDValue();
            this.udf_list = new List<string>();
            this.detail = new List<AbItemDetail>();
        }
    }

    /// <summary>
    /// Jobcard voucher holding customer, account manager and salesman references, item condition
    /// notes, estimates and billing charges. Lines are AbItemDetail.
    /// </summary>
    [DataContract()]
    public class AbIJobcard : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue account_manager;
        [DataMember]
        public AbIIDValue customer;
        [DataMember]
        public AbIIDValue category;
        [DataMember]
        public AbIIDValue salesman;
        [DataMember(IsRequired = false)]
        public AbIIDValue service_item;
        [DataMember]
        public string description_of_item;
        [DataMember]
        public string vdate;
        [DataMember(IsRequired = false)]
        public string ref_no;
        [DataMember(IsRequired = false)]
        public string ref_date;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember]
        public string issue_reported;
        [DataMember]
        public string remark_on_item_condition;
        [DataMember]
        public string accessories_received;
        [DataMember]
        public string remark;
        /// <summary>
        /// Sent as part of the contract. Nothing in this class reads or checks it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double conversion_rate;
        [DataMember]
        public List<AbAttachment> attachments;
        [DataMember]
        public List<string> udf_list;
        [DataMember]
        public List<AbItemDetail> item_detail;
        [DataMember]
        public AbITransactionCommonPorperies common_property;
        /// <summary>
        /// Estimate amounts carried as doubles. No range or sign check is applied here.
        /// </summary>
        [DataMember]
        public double estimation_given;
        [DataMember]
        public double estimation_labour;
        /// <summary>
        /// Kept as a string. Unlike vdate, it is not parsed or validated in this class.
        /// </summary>
        [DataMember]
        public string expected_delivery_datetime;
        [DataMember]
        public bool closed;
        [DataMember(IsRequired = false)]
        public ABTaxStyle tax_style;
        [DataMember(IsRequired = false)]
        public AbIDocumentBillingCharges document_billing_charges;

        /// <summary>
        /// Creates every nested reference and list except tax_style, which keeps its default value.
        /// </summary>
        public AbIJobcard()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.customer = new AbIIDValue();
            this.category = new AbIIDValue();
            this.account_manager = new AbIIDValue();
            this.salesman = new AbIIDValue();
            this.service_item = new AbIIDValue();
            this.udf_list = new List<string>();
            this.item_detail = new List<AbItemDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
            this.document_billing_charges = new AbIDocumentBillingCharges();
        }

        /// <summary>
        /// Carries id, location, number, type, date and category. Customer and salesman are not
        /// copied into the approval info.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo
            {
                vid = id,
                location_id = location.id,
                vno = voucher_number.vno,
                vtype = master_type,
                vdate = vdate,
                document_category_id = category.id,
            };
            // Must follow the initializer because the helper works on the info object built above.
            ABConvert.UpdateVoucherApprovalInfo(info, item_detail);
            string detail_str = "";
            if (string.IsNullOrWhiteSpace(remark) == false) detail_str += "Remark: " + remark + ", ";
            info.voucher_detail = detail_str;
            return info;
        }


        /// <summary>
        /// Repairs nulls, cleans each detail row, creates an id and pads udf_list to five entries.
        /// location is not among the members it recreates, so location comes only from the
        /// constructor or the payload.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }

            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if (customer == null)
            {
                customer = new AbIIDValue();
            }

            if (this.category == null)
            {
                this.category = new AbIIDValue();
            }
            if (this.account_manager == null)
            {
                this.account_manager = new AbIIDValue();
            }
            if (this.salesman == null)
            {
                this.salesman = new AbIIDValue();
            }

            if (this.service_item == null)
            {
                this.service_item = new AbIIDValue();
            }


            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }

            foreach (var item in item_detail)
            {
                item.SetDefaultValuesAndCleanData();
            }

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (udf_list == null)
            {
                udf_list = new List<string>();
            }

            // Pads to five entries only when fewer are present. For example, a list of five or
            // more is left as it is.
            for (int i = udf_list.Count; i < 5; i++)
            {
                udf_list.Add(string.Empty);
            }

            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }

            if (this.document_billing_charges == null)
            {
                this.document_billing_charges = new AbIDocumentBillingCharges();
            }
        }

        /// <summary>
        /// Order is date, customer, account manager, non-empty lines, then each line. The customer
        /// check reports its failure to the caller as "Party".
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oRet = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            if (AbValidateData.IsValidGUID(this.customer.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Party can not be left blank");
            }

            // The account manager is mandatory, while salesman and service_item are not checked.
            if (AbValidateData.IsValidGUID(this.account_manager.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Account Manager can not be left blank");
            }


            // The null test guards against validation on an uncleaned instance. A zero-row list
            // fails in the same way.
            if (item_detail == null || item_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            // Returns the first failing line's result. Later lines are skipped.
            foreach (AbItemDetail o in this.item_detail)
            {
                oRet = o.IsValid(master_type, ui_mode);
                if (oRet.ReturnCode != APIReturnCode.Ok)
                {
                    return oRet;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Issue or receipt voucher linked to an existing jobcard through the jobcard reference, with
    /// warehouse and item lines.
    /// </summary>
    [DataContract()]
    public class AbIIssueReceiptAgainstJobcard : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbIIDValue location;
        [DataMember]
        public AbIIDValue warehouse;
        /// <summary>
        /// Reference to the jobcard this voucher moves items against. IsValid requires its id to be
        /// a valid GUID.
        /// </summary>
        [DataMember]
        public AbIIDValue jobcard;
        [DataMember]
        public string vdate;
        [DataMember]
        public AbIVoucherNumbering voucher_number;
        [DataMember(IsRequired = false)]
        public string ref_no;
        [DataMember(IsRequired = false)]
        public string ref_date;
        [DataMember]
        public string remark;
        [DataMember]
        public List<AbAttachment> attachments;
        [DataMember]
        public List<string> udf_list;
        [DataMember]
        public List<AbItemDetail> item_detail;
        [DataMember]
        public AbITransactionCommonPorperies common_property;

        /// <summary>
        /// Creates all nested references and lists so that the voucher can be read before cleaning.
        /// </summary>
        public AbIIssueReceiptAgainstJobcard()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.warehouse = new AbIIDValue();
            this.jobcard = new AbIIDValue();
            this.udf_list = new List<string>();
            this.item_detail = new List<AbItemDetail>();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
        }

        /// <summary>
        /// Carries warehouse but no category, because this class has no category member.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo
            {
                vid = id,
                location_id = location.id,                
                vno = voucher_number.vno,
                vtype = master_type,
                vdate = vdate,
                warehouse_id = warehouse.id
            };

            // Called after the header fields are set so the helper sees a complete info object.
            ABConvert.UpdateVoucherApprovalInfo(info, item_detail);

            string detail_str = "";
            if (string.IsNullOrWhiteSpace(remark) == false) detail_str += "Remark: " + remark + ", ";
            info.voucher_detail = detail_str;

            return info;
        }

        /// <summary>
        /// Repairs nulls, cleans each row, creates an id and pads udf_list to five entries.
        /// location is not among the members it recreates.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (common_property == null)
            {
                common_property = new AbITransactionCommonPorperies();
            }

            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }
            if (warehouse == null)
            {
                warehouse = new AbIIDValue();
            }

            if (this.jobcard == null)
            {
                this.jobcard = new AbIIDValue();
            }
            if (this.item_detail == null)
            {
                this.item_detail = new List<AbItemDetail>();
            }

            foreach (var item in item_detail)
            {
                item.SetDefaultValuesAndCleanData();
            }

            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (udf_list == null)
            {
                udf_list = new List<string>();
            }

            // Adds empty strings until five entries exist. For example, an empty list receives
            // five.
            for (int i = udf_list.Count; i < 5; i++)
            {
                udf_list.Add(string.Empty);
            }

            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
        }

        /// <summary>
        /// Order is date, jobcard reference, non-empty lines, then each line. The first failure is
        /// returned.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject oRet = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToDateTimeFromString(vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            // Reads jobcard.id directly. The cleaning step creates jobcard if it is missing, so
            // this check reports a blank reference rather than throwing.
            if (AbValidateData.IsValidGUID(this.jobcard.id) == false)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Jobcard can not be left blank");
            }


            if (item_detail == null || item_detail.Count <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "No data to save.");
            }

            foreach (AbItemDetail o in this.item_detail)
            {
                oRet = o.IsValid(master_type, ui_mode);
                if (oRet.ReturnCode != APIReturnCode.Ok)
                {
                    return oRet;
                }
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Four id strings assigning the manager, field manager and support manager to a partner.
    /// Nothing here checks their format.
    /// </summary>
    [DataContract]
    public class AbIAlignTeamToPartnerInfo
    {
        [DataMember]
        public string partner_id;
        [DataMember]
        public string manager_id;
        [DataMember]
        public string field_manager_id;
        [DataMember]
        public string support_manager_id;
    }

    /// <summary>
    /// Customer details for a point-of-sale sale. state_id and loyalty_card_type_id are id strings,
    /// and no defaults or validation are applied.
    /// </summary>
    public class PosCustomerInfo
    {
        [DataMember]
        public string name;

        [DataMember]
        public string email;

        [DataMember]
        public string address;

        [DataMember]
        public string state_id;

        [DataMember]
        public string loyalty_card_type_id;
    }
}
