/*
 * Holds one employee's salary figures as a serializable data contract keyed by employee_id and
 * effective_from. It carries ten misc amounts plus employee and employer figures for esi, pf and
 * lwf, along with professional_tax, tds, ctc and in_hand. It has no id field,
 * SetDefaultValuesAndCleanData changes nothing, and IsValid returns Ok for every instance. As a
 * result, amounts of any value, including zero or negative ones, pass through this class
 * unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class AbIEmployeeSalary : IABAPIClasses
    {
        [DataMember]
        public string employee_id;
        /// <summary>
        /// Kept as a string; nothing here parses it or checks its format.
        /// </summary>
        [DataMember]
        public string effective_from;
        [DataMember]
        public double misc1;
        [DataMember]
        public double misc2;
        [DataMember]
        public double misc3;
        [DataMember]
        public double misc4;
        [DataMember]
        public double misc5;
        [DataMember]
        public double misc6;
        [DataMember]
        public double misc7;
        [DataMember]
        public double misc8;
        [DataMember]
        public double misc9;
        [DataMember]
        public double misc10;
        [DataMember]
        public double esi_employee;
        [DataMember]
        public double esi_employer;
        [DataMember]
        public double pf_employee;
        [DataMember(IsRequired = false)]
        public double vpf;
        [DataMember]
        public double pf_employer;
        [DataMember]
        public double lwf_employee;
        [DataMember]
        public double lwf_employer;
        [DataMember]
        public double professional_tax;
        [DataMember]
        public double tds;
        [DataMember]
        public double ctc;
        [DataMember]
        public double in_hand;

        #region Initialize and Set Default

        public AbIEmployeeSalary()
        {

        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        #endregion

        #region Save and Take Current Object

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        #endregion
    }

}
