/*
 * Holds ten percentage values, misc1_per to misc10_per, as a serializable data contract. It has no
 * id, and SetDefaultValuesAndCleanData does nothing. IsValid returns Ok for every instance, so
 * values outside 0 to 100, or values that add up to more than 100, are accepted. Nothing in this
 * class computes amounts from these percentages.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class AbISalaryComponentsPercentage : IABAPIClasses
    {
        [DataMember]
        public double misc1_per;
        [DataMember]
        public double misc2_per;
        [DataMember]
        public double misc3_per;
        [DataMember]
        public double misc4_per;
        [DataMember]
        public double misc5_per;
        [DataMember]
        public double misc6_per;
        [DataMember]
        public double misc7_per;
        [DataMember]
        public double misc8_per;
        [DataMember]
        public double misc9_per;
        [DataMember]
        public double misc10_per;

        #region Initialize and Set Default

        public AbISalaryComponentsPercentage()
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

        /// <summary>
        /// Returns a new Ok result on each call without reading any field.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        #endregion
    }

}
