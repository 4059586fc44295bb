/*
 * Defines project payment masters. A payment stage splits 100 percent across advance, progressive
 * and three retention shares. A progress-milestone payment holds a list of milestone details whose
 * percentages must also total 100. SetDefaultValuesAndCleanData on the milestone payment fills its
 * id, code_config and list, then cascades to each detail. Its IsValid validates each detail first,
 * then the summed percentage. Both totals are rounded to two decimals before being compared with
 * 100.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIPaymentStage : IABAPIClasses
    {
        [DataMember()]
        public string id;

        [DataMember()]
        public string name;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public Double advance_per;

        [DataMember()]
        public Double progressive_per;

        [DataMember()]
        public Double retention1_per;

        [DataMember()]
        public Double retention2_per;

        [DataMember()]
        public Double retention3_per;

        [DataMember()]
        public bool inactive;

        public AbIPaymentStage()
        {
            this.code_config = new ABMasterCodeConfig();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo retInfo = new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };

            return retInfo;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retVal = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Input : Name cannot be left blank");
            }

            if (this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            // Rounding to 2 places absorbs floating-point error. Example: 40 + 30 + 20 + 5 + 4.996
            // = 99.996, which rounds to 100.00 and passes. With 4.994 the total rounds to 99.99
            // and fails. Negative shares are allowed as long as the total is 100.
            if (Math.Round(this.advance_per + this.progressive_per + this.retention1_per + this.retention2_per + this.retention3_per, 2) != 100)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "All percentage total should be 100 only");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// One line of a milestone payment: a milestone reference and the percentage of payment due at
    /// it.
    /// </summary>
    [DataContract()]
    public class AbIProgressMilestonePaymentDetail : IABAPIClasses
    {
        [DataMember()]
        public AbIIDValue mile_stone;

        [DataMember()]
        public double percentage;

        public AbIProgressMilestonePaymentDetail()
        {
            this.mile_stone = new AbIIDValue();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo retInfo = new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };

            return retInfo;
        }

        /// <summary>
        /// Nothing to default here. The parent still calls this for each detail.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        /// <summary>
        /// The milestone id must convert to a non-empty GUID, and the percentage must lie in the
        /// range (0, 100]. Example: 0 fails, 100 passes, 100.01 fails.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retVal = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (ABConvert.ToGuid(this.mile_stone.id) == Guid.Empty)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Input : Milestone cannot be left blank");
            }

            if (this.percentage <= 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Percentage cannot be zero or negative");
            }

            if (this.percentage > 100)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Percentage cannot be greater than 100");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    [DataContract()]
    public class AbIProgressMilestonePayment : IABAPIClasses
    {
        [DataMember()]
        public String id;

        [DataMember()]
        public String name;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public bool inactive;

        [DataMember()]
        public List<AbIProgressMilestonePaymentDetail> detail;

        /// <summary>
        /// The list starts empty. An empty list still fails IsValid, because the total of 0 is not
        /// 100.
        /// </summary>
        public AbIProgressMilestonePayment()
        {
            this.code_config = new ABMasterCodeConfig();
            this.detail = new List<AbIProgressMilestonePaymentDetail>();
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo retInfo = new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };

            return retInfo;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }

            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }

            if (this.detail == null)
            {
                this.detail = new List<AbIProgressMilestonePaymentDetail>();
            }

            // Runs after the null check above, so iteration never sees a null list.
            foreach (AbIProgressMilestonePaymentDetail detail in this.detail)
            {
                detail.SetDefaultValuesAndCleanData();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            ABServiceRetObject retVal = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Input : Name cannot be left blank");
            }

            if (this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            Double total_per = 0;
            // The first invalid detail's result is returned as is, so the caller sees the detail's
            // own message and code.
            foreach (AbIProgressMilestonePaymentDetail pdetail in this.detail)
            {
                retVal = pdetail.IsValid(master_type, ui_mode);
                if (retVal.ReturnCode != APIReturnCode.Ok)
                {
                    return retVal;
                }

                total_per += pdetail.percentage;
            }

            // Example: details of 25, 25 and 50 total 100 and pass. Three details of 33.33 total
            // 99.99 and fail. This mismatch returns APIReturnCode.Error, whereas the other
            // failures return InvalidData.
            if (Math.Round(total_per, 2) != 100)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "Detail Percentage should be 100 only");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
