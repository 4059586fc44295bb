/*
 * A CRM task exchanged as a data contract, together with the steps that prepare it for saving. The
 * constructor creates every nested object. SetDefaultValuesAndCleanData restores any that
 * deserialization left null and gives the task an id if it has none. GetVoucherDetail reads
 * location, project and voucher_number, so after deserialization it should run only once
 * SetDefaultValuesAndCleanData has filled them. IsValid checks only the document date.
 */
using System;
using System.Collections.Generic;

namespace FenviBex
{
    /// <summary>
    /// Task record that implements IABAPIClasses; collaborators and related_to_id are plain
    /// strings, with related_to_type saying what related_to_id refers to.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class ABCRMTask : IABAPIClasses   
    {
        [System.Runtime.Serialization.DataMember()]
        public string id;

        [System.Runtime.Serialization.DataMember()]
        public AbITransactionCommonPorperies common_property;

        [System.Runtime.Serialization.DataMember()]
        public AbIIDValue location;

        [System.Runtime.Serialization.DataMember()]
        public AbIVoucherNumbering voucher_number;

        [System.Runtime.Serialization.DataMember()]
        public string vdate;

        [System.Runtime.Serialization.DataMember()]
        public string title;

        [System.Runtime.Serialization.DataMember()]
        public string description;

        [System.Runtime.Serialization.DataMember()]
        public AbIIDValue task_type;

        [System.Runtime.Serialization.DataMember()]
        public string start_datetime;

        [System.Runtime.Serialization.DataMember()]
        public string due_datetime;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int duration_hour;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int duration_minute;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int recurring_days;

        [System.Runtime.Serialization.DataMember()]
        public ABTaskPriority priority;

        [System.Runtime.Serialization.DataMember()]
        public ABTaskStatus status;

        [System.Runtime.Serialization.DataMember()]
        public AbIIDValue owner;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public AbIIDValue project;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public AbIIDValue site;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public AbIIDValue stage;

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public AbIIDValue activity;

        [System.Runtime.Serialization.DataMember()]
        public string collaborators;

        [System.Runtime.Serialization.DataMember()]
        public string related_to_id;

        [System.Runtime.Serialization.DataMember()]
        public ABCRMRelatedToType related_to_type;

        [System.Runtime.Serialization.DataMember()]
        public List<AbAttachment> attachments;

        /// <summary>
        /// Creates the nested objects up front, so a task built in code can be passed to
        /// GetVoucherDetail straight away.
        /// </summary>
        public ABCRMTask()
        {
            this.voucher_number = new AbIVoucherNumbering();
            this.location = new AbIIDValue();
            this.attachments = new List<AbAttachment>();
            this.common_property = new AbITransactionCommonPorperies();
            this.task_type = new AbIIDValue();
            this.owner = new AbIIDValue();

            this.project = new AbIIDValue();
            this.site = new AbIIDValue();
            this.stage = new AbIIDValue();
            this.activity = new AbIIDValue();
        }


        /// <summary>
        /// Builds the approval summary from the task's id, location, project, voucher number and
        /// date, tagged with the given menu type. It throws if location, project or voucher_number
        /// is null.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vid = this.id,
                location_id = this.location.id,
                project_id = this.project.id,
                vno = this.voucher_number.vno,
                vtype = master_type,
                vdate = this.vdate
            };
        }

        /// <summary>
        /// Each nested object is replaced only when it is null, so values already present are kept.
        /// Running it more than once changes nothing after the first run.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // An id that converts to Guid.Empty gets a new GUID string, so a new task gets its
            // identity here, and an existing id is never replaced.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }

            if (this.voucher_number == null)
            {
                this.voucher_number = new AbIVoucherNumbering();
            }

            if (this.task_type == null)
            {
                this.task_type = new AbIIDValue();
            }
            if (this.location == null)
            {
                this.location = new AbIIDValue();
            }
            if (this.attachments == null)
            {
                this.attachments = new List<AbAttachment>();
            }
            if (this.owner == null)
            {
                this.owner = new AbIIDValue();
            }

            if (this.project == null)
            {
                this.project = new AbIIDValue();
            }

            if (this.site == null)
            {
                this.site = new AbIIDValue();
            }

            if (this.stage == null)
            {
                this.stage = new AbIIDValue();
            }

            if (this.activity == null)
            {
                this.activity = new AbIIDValue();
            }
        }

        /// <summary>
        /// Only vdate is checked; master_type and ui_mode do not affect the result.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retVal = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            // A date that converts to DBMinimumDate is treated as blank and rejected; any other
            // date gives Ok.
            if (ABConvert.ToDateTimeFromString(this.vdate, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Date can not be left blank");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

}
