/*
 * Holds income-tax rule figures as public double fields of a [Serializable] class with no methods
 * or constructor, so every value starts at 0 until a caller sets it.
 */
using System;
using Newtonsoft.Json;

namespace FenviBex
{
        [Serializable()]
        public class ABHR_ITRule
        {
            // Union Budget Revised on 5/7/2019
            // For IT
            public double ExemptedMale;
            public double ExemptedFemale;
            public double ExemptedTaxPer;
            /// <summary>
            /// Exempted and each of Slab1 to Slab3 come as a Male value, a Female value and a
            /// TaxPer value: four groups of three fields.
            /// </summary>
            public double UptoSlab1Male;
            public double UptoSlab1Female;
            public double UptoSlab1TaxPer;
            public double UptoSlab2Male;
            public double UptoSlab2Female;
            public double UptoSlab2TaxPer;
            public double UptoSlab3Male;
            public double UptoSlab3Female;
            public double UptoSlab3TaxPer;
            public double ExemptedMedicalAllowed;
            public double _80CDeductionAllow;
            public double _80CCD_DeductionAllow;
            //Union Budget 2019
            public double ConveyanceExemption;
            public double Section24Deduction;
            public double _87A_DeductionAllow;
            public double _87A_DeductionAmount;
    }
}
