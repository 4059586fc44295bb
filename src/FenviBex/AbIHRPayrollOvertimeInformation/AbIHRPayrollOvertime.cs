/*
 * Serializable payroll overtime policy: whether overtime applies, minimum hours, what it is
 * counted for, negative overtime handling, monthly hours and rounding. CompareWith turns the
 * differences against another copy into readable change text.
 */
using System;
using System.Runtime.Serialization;


namespace FenviBex
{
    [DataContract]
    public class AbIHRPayrollOvertime
    {
        #region Class Members

        [DataMember]
        public Boolean ot_applicable;
        [DataMember]
        public double minimum_ot_hours;
        [DataMember]
        public ABOverTimeEnum overtime_for;
        [DataMember]
        public ABNegativeOverTimeEnum negative_ot;
        [DataMember]
        public int hours_per_month;
        [DataMember]
        public AbRoundOffTypes roundoff;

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
        /// Treats compare_with as the earlier state and this as the current one. Every field of the
        /// class is compared, so a new field stays out of the text until a line is added here. A
        /// null compare_with throws NullReferenceException on the first field access.
        /// </summary>
        public string CompareWith(AbIHRPayrollOvertime compare_with)
        {
            string msg = "";

            msg += FenviBexFunction.GetDiffence(this.ot_applicable, compare_with.ot_applicable, "OT Applicable");
            msg += FenviBexFunction.GetDiffence(this.minimum_ot_hours, compare_with.minimum_ot_hours, "Minimum OT Hours");
            msg += FenviBexFunction.GetDiffence(this.hours_per_month, compare_with.hours_per_month, "Hours Per Month");
            // Enums are compared inline rather than through GetDiffence. Example: overtime_for
            // changing from A in compare_with to B here appends " Overtime For: [A] to [B]" and a
            // newline. Equal values append nothing.
            if (this.overtime_for != compare_with.overtime_for)
                msg += " Overtime For: [" + compare_with.overtime_for + "] to [" + overtime_for + "]" + Environment.NewLine;

            if (this.negative_ot != compare_with.negative_ot)
                msg += " Negative OT: [" + compare_with.negative_ot + "] to [" + negative_ot + "]" + Environment.NewLine;

            if (this.roundoff != compare_with.roundoff)
                msg += " Round off: [" + compare_with.roundoff + "] to [" + roundoff + "]" + Environment.NewLine;

            return msg;
        }
        #endregion
    }
}
