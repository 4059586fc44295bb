/*
 * Defines two employee masters, a shift with in and out times and a late/early rule with point
 * settings. Both share an id, name, localized names, code settings and predefined and inactive
 * flags. They also follow the same sequence: SetDefaultValuesAndCleanData fills a missing id and
 * code_config, then IsValid rejects predefined records before checking name and code. That order
 * matters because IsValid reads code_config.code directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIEmployeeShift : IABAPIClasses
    {
        [DataMember()]
        public String id;

        [DataMember()]
        public String name;

        [DataMember()]
        public List<AbIFLName> fl_names;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public bool predefined;

        [DataMember()]
        public bool inactive;

        /// <summary>
        /// The in and out times are kept as strings, and IsValid does not check their format or
        /// order.
        /// </summary>
        [DataMember()]
        public string in_time;

        [DataMember()]
        public string out_time;

        public AbIEmployeeShift()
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
            if(ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }
        }

        /// <summary>
        /// A predefined shift is rejected before any other check, so its name and code are never
        /// examined. Example: a predefined shift with a blank name returns the predefined message,
        /// not the blank-name one.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if(this.predefined)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined master cannot edit");
            }
            if(String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            if(this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            if(this.name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    [DataContract()]
    public class AbIEmployeeLateEarlyRule : IABAPIClasses
    {
        [DataMember()]
        public String id;

        [DataMember()]
        public String name;

        [DataMember()]
        public List<AbIFLName> fl_names;

        [DataMember()]
        public ABMasterCodeConfig code_config;

        [DataMember()]
        public bool predefined;

        [DataMember()]
        public bool inactive;

        /// <summary>
        /// The monthly points, per-day deduction points and the four upto/points pairs are plain
        /// ints. IsValid places no range, sign or ordering check on any of them.
        /// </summary>
        [DataMember()]
        public int monthly_allowed_points;

        [DataMember()]
        public int points_for_one_day_deduction;

        [DataMember()]
        public int upto_1;

        [DataMember()]
        public int points_1;

        [DataMember()]
        public int upto_2;

        [DataMember()]
        public int points_2;

        [DataMember()]
        public int upto_3;

        [DataMember()]
        public int points_3;

        [DataMember()]
        public int upto_4;

        [DataMember()]
        public int points_4;

        public AbIEmployeeLateEarlyRule()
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
            if(ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.code_config == null)
            {
                this.code_config = new ABMasterCodeConfig();
            }
        }

        /// <summary>
        /// Follows the same order as the shift rule: predefined, blank name, code longer than 4,
        /// name longer than 50. The first failure wins.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if(this.predefined)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Predefined master cannot edit");
            }
            if(String.IsNullOrWhiteSpace(this.name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }

            if(this.code_config.code.Length > 4)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Code length cannot be greater than 4 character");
            }

            if(this.name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
