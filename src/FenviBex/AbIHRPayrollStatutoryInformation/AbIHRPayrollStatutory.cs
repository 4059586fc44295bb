/*
 * Serializable payroll statutory settings for ESI, PF and VPF, LWF, TDS and professional tax. Each
 * has an applicability flag and, for most, limits, rates and rounding. PF rates are kept per
 * account number. CompareWith walks these settings in a fixed order and concatenates one text
 * entry per difference from another copy, so the result reads as a change log.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIHRPayrollStatutory
    {
        #region Class Members

        [DataMember]
        public Boolean esi_applicable;
        /// <summary>
        /// Kept as free text and compared as a string in CompareWith. Nothing here parses its
        /// format.
        /// </summary>
        [DataMember]
        public string esi_calculation;
        [DataMember]
        public double esi_max_amount;
        [DataMember]
        public AbRoundOffTypes esi_roundoff;

        [DataMember]
        public double esi_rate_employee_per;
        [DataMember]
        public double esi_rate_employer_per;
        [DataMember]
        public double esi_rate_minimum;

        [DataMember]
        public Boolean pf_applicable;
        /// <summary>
        /// With IsRequired = false, data written before this member existed still deserializes. The
        /// field then keeps its default of false, as does pf_admin_charges_part_of_ctc below.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Boolean vpf_applicable;
        [DataMember(IsRequired = false)]
        public Boolean pf_admin_charges_part_of_ctc;

        [DataMember]
        public string pf_calculation;
        [DataMember]
        public double pf_max_amount;
        [DataMember]
        public AbRoundOffTypes pf_roundoff;
        
        /// <summary>
        /// Account 1 is the only PF account with an employee percentage. Accounts 2, 10, 21 and 22
        /// carry only an employer percentage and a minimum.
        /// </summary>
        [DataMember]
        public double pf_rate_accno1_employee_per;
        [DataMember]
        public double pf_rate_accno1_employer_per;
        [DataMember]
        public double pf_rate_accno1_minimum;

        [DataMember]
        public double pf_rate_accno2_employer_per;
        [DataMember]
        public double pf_rate_accno2_minimum;

        [DataMember]
        public double pf_rate_accno10_employer_per;
        [DataMember]
        public double pf_rate_accno10_minimum;

        [DataMember]
        public double pf_rate_accno21_employer_per;
        [DataMember]
        public double pf_rate_accno21_minimum;

        [DataMember]
        public double pf_rate_accno22_employer_per;
        [DataMember]
        public double pf_rate_accno22_minimum;

        /// <summary>
        /// Separate from the per-account rates above. CompareWith reports each of these on its own
        /// line.
        /// </summary>
        [DataMember]
        public double pf_employee_per;
        [DataMember]
        public double pf_employer_per;

        [DataMember]
        public Boolean lwf_applicable;
        [DataMember]
        public double lwf_max_amount;

        [DataMember]
        public Boolean tds_applicable;
        [DataMember]
        public AbRoundOffTypes tds_roundoff;

        [DataMember]
        public Boolean pt_applicable;
        [DataMember]
        public AbRoundOffTypes pt_roundoff;
        
        /// <summary>
        /// Free text like the other calculation fields, compared as a string.
        /// </summary>
        [DataMember]
        public string pt_calculation;
        #endregion

        #region Member Functions

        public void SetDefaultValuesAndCleanData()
        {
        }

        public Boolean IsValid()
        {
            return true;
        }

        /// <summary>
        /// Reads compare_with as the earlier state and this as the current one, so enum entries
        /// print as [old] to [new]. Every field declared in this class is compared, so a new field
        /// stays out of the change text until a line is added here. The output order follows the
        /// statements below, and moving one moves its text. A null compare_with throws
        /// NullReferenceException.
        /// </summary>
        public string CompareWith(AbIHRPayrollStatutory compare_with)
        {
            string msg = "";

            msg += FenviBexFunction.GetDiffence(this.esi_applicable, compare_with.esi_applicable, "ESI Applicable");
            msg += FenviBexFunction.GetDiffence(this.esi_calculation, compare_with.esi_calculation, "ESI Calculat");
            msg += FenviBexFunction.GetDiffence(this.esi_max_amount, compare_with.esi_max_amount, "ESI Max Amount");
            msg += FenviBexFunction.GetDiffence(this.esi_rate_employee_per, compare_with.esi_rate_employee_per, "ESI Rate Employee%");
            msg += FenviBexFunction.GetDiffence(this.esi_rate_employer_per, compare_with.esi_rate_employer_per, "ESI Rate Employer%");
            msg += FenviBexFunction.GetDiffence(this.esi_rate_minimum, compare_with.esi_rate_minimum, "ESI Rate Minimum");

            // Round-off enums are compared inline. The ESI entry therefore follows the other ESI
            // rows and comes before any PF row.
            if (this.esi_roundoff != compare_with.esi_roundoff)
                msg += " ESI Roundoff: [" + compare_with.esi_roundoff + "] to [" + esi_roundoff + "]" + Environment.NewLine;

            msg += FenviBexFunction.GetDiffence(this.pf_applicable, compare_with.pf_applicable, "PF Applicable");
            msg += FenviBexFunction.GetDiffence(this.pf_calculation, compare_with.pf_calculation, "PF Calculation");
            msg += FenviBexFunction.GetDiffence(this.pf_max_amount, compare_with.pf_max_amount, "PF Max Amount");

            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno1_employee_per, compare_with.pf_rate_accno1_employee_per, "PF Rate Acc No1 Employee%");
            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno1_employer_per, compare_with.pf_rate_accno1_employer_per, "PF Rate Acc No1 Employer%");
            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno1_minimum, compare_with.pf_rate_accno1_minimum, "PF Rate Acc No1 Minimum");

            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno2_employer_per, compare_with.pf_rate_accno2_employer_per, "PF Rate Acc No2 Employer%");
            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno2_minimum, compare_with.pf_rate_accno2_minimum, "PF Rate Acc No2 Minimum");

            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno10_employer_per, compare_with.pf_rate_accno10_employer_per, "PF Rate Acc No10 Employer%");
            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno10_minimum, compare_with.pf_rate_accno10_minimum, "PF Rate Acc No10 Minimum");

            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno21_employer_per, compare_with.pf_rate_accno21_employer_per, "PF Rate Acc No21 Employer%");
            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno21_minimum, compare_with.pf_rate_accno21_minimum, "PF Rate Acc No21 Minimum");

            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno22_employer_per, compare_with.pf_rate_accno22_employer_per, "PF Rate Acc No22 Employer%");
            msg += FenviBexFunction.GetDiffence(this.pf_rate_accno22_minimum, compare_with.pf_rate_accno22_minimum, "PF Rate Acc No22 Minimum");

            msg += FenviBexFunction.GetDiffence(this.pf_employee_per, compare_with.pf_employee_per, "PF Employee%");
            msg += FenviBexFunction.GetDiffence(this.pf_employer_per, compare_with.pf_employer_per, "PF Employer%");

            // Example: with Up in compare_with and Down here, this appends " PF Roundoff: [Up] to
            // [Down]" followed by a newline.
            if (this.pf_roundoff != compare_with.pf_roundoff)
                msg += " PF Roundoff: [" + compare_with.pf_roundoff + "] to [" + pf_roundoff + "]" + Environment.NewLine;

            // VPF and admin-charge flags come after PF rounding rather than with the other PF
            // fields, so they appear later in the text.
            msg += FenviBexFunction.GetDiffence(this.vpf_applicable, compare_with.vpf_applicable, "VPF Applicable");
            
            msg += FenviBexFunction.GetDiffence(this.pf_admin_charges_part_of_ctc, compare_with.pf_admin_charges_part_of_ctc, "PF Admin Charges Part of CTC");

            msg += FenviBexFunction.GetDiffence(this.lwf_applicable, compare_with.lwf_applicable, "LWF Applicable");
            msg += FenviBexFunction.GetDiffence(this.lwf_max_amount, compare_with.lwf_max_amount, "LWF Max Amount");

            // Only applicability and rounding are compared for TDS, because those are its only
            // fields.
            msg += FenviBexFunction.GetDiffence(this.tds_applicable, compare_with.tds_applicable, "TDS Applicable");

            if (this.tds_roundoff != compare_with.tds_roundoff)
                msg += " TDS Roundoff: [" + compare_with.tds_roundoff + "] to [" + tds_roundoff + "]" + Environment.NewLine;

            msg += FenviBexFunction.GetDiffence(this.pt_applicable, compare_with.pt_applicable, "Prof.Tax Applicable");
            msg += FenviBexFunction.GetDiffence(this.pt_calculation, compare_with.pt_calculation, "Prof.Tax Calculation");

            // Equal values append nothing, so an unchanged rounding adds no text to the message.
            if (this.pt_roundoff != compare_with.pt_roundoff)
                msg += " Prof.Tax Roundoff: [" + compare_with.pt_roundoff + "] to [" + pt_roundoff + "]" + Environment.NewLine;

            return msg;
        }

        #endregion
    }
}
