/*
 * Serializable income-tax rule set for one year: an exemption limit and three slab limits, each
 * with separate male and female thresholds and its own tax percentage. It also carries caps for
 * several deductions and exemptions. No code here applies these values; the class only carries
 * them between callers.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABHRPayrollITRules
    {
        [DataMember]
        public int year;

        [DataMember]
        public double exempted_male;
        [DataMember]
        public double exempted_female;
        [DataMember]
        public double exempted_tax_per;
        [DataMember]
        public double upto_slab1_male;
        /// <summary>
        /// The capital S is part of the serialized member name, because DataMember takes it from
        /// the field. Renaming the field changes the wire name and breaks existing data.
        /// </summary>
        [DataMember]
        public double upto_Slab1_female;
        [DataMember]
        public double upto_slab1_tax_per;
        [DataMember]
        public double upto_slab2_male;
        [DataMember]
        public double upto_slab2_female;
        [DataMember]
        public double upto_slab2_tax_per;
        [DataMember]
        public double upto_slab3_male;
        [DataMember]
        public double upto_slab3_female;
        [DataMember]
        public double upto_slab3_tax_per;

        [DataMember]
        public double exempted_medical_allowed;

        /// <summary>
        /// The leading underscore is needed for a C# identifier that would otherwise start with a
        /// digit. It is also part of each serialized member name.
        /// </summary>
        [DataMember]
        public double _80C_deduction_allow;
        [DataMember]
        public double _80CCD_deduction_allow;
        [DataMember]
        public double _80CD_deduction_allow;
        [DataMember]
        public double conveyance_exemption;
        [DataMember]
        public double section24_deduction;
        [DataMember]
        public double _87A_deduction_allow;
        [DataMember]
        public double _87A_deduction_amount;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public Boolean IsValid()
        {
            return true;
        }
    }
}
