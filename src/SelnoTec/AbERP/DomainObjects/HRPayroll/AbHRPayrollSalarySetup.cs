/*
 * Holds the settings of one payroll salary component as a serializable data-contract object, and
 * reports field by field how it differs from another instance. The constructor creates both
 * posting GL references, so CompareWith can pass them on without finding them null. CompareWith
 * builds one text from each field's difference and then adds the description in front when any
 * difference is found.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class AbIHRPayrollSalary
    {
        [DataMember]
        public string description; //*
        [DataMember]
        public string alias;
        [DataMember]
        public int seq;
        [DataMember]
        public AbRoundOffTypes roundoff;
        [DataMember]
        public bool editable;
        [DataMember]
        public bool taxable;
        [DataMember]
        public bool presence_dependent;
        [DataMember]
        public ABBillSetupAddDeduct add_deduct;
        [DataMember]
        public ABSalaryComoponentType salary_component;
        [DataMember]
        public AbIIDValue salary_posting_gl;
        [DataMember]
        public AbIIDValue wages_posting_gl;

        /// <summary>
        /// Both GL lookups start as empty objects rather than null. The other reference fields,
        /// description and alias, start null.
        /// </summary>
        public AbIHRPayrollSalary()
        {
            salary_posting_gl = new AbIIDValue();
            wages_posting_gl = new AbIIDValue();
        }

        public void SetDefaultValuesAndCleanData()
        {
            
        }

        public bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// compare_with must not be null. The description itself is never compared, only used as a
        /// label. An empty result means no compared field differs.
        /// </summary>
        public string CompareWith(AbIHRPayrollSalary compare_with)
        {
            string msg = "";

            msg += FenviBexFunction.GetDiffence(this.alias, compare_with.alias, "Alias");
            msg += FenviBexFunction.GetDiffence(this.editable, compare_with.editable, "Editable");
            msg += FenviBexFunction.GetDiffence(this.taxable, compare_with.taxable, "Taxable");
            msg += FenviBexFunction.GetDiffence(this.presence_dependent, compare_with.presence_dependent, "Presence Dependent");
            // The enum lines show compare_with's value first and this object's second, so a change
            // from A to B in this direction reads " Roundoff: [A] to [B]".
            if (compare_with.roundoff != this.roundoff) { msg += " Roundoff: [" + compare_with.roundoff + "] to [" + this.roundoff + "]" + Environment.NewLine; }
            if (compare_with.add_deduct != this.add_deduct) { msg += " Add/Deduct: [" + compare_with.add_deduct + "] to [" + this.add_deduct + "]" + Environment.NewLine; }
            if (compare_with.salary_component != this.salary_component) { msg += " Salary Component: [" + compare_with.salary_component + "] to [" + this.salary_component + "]" + Environment.NewLine; }

            msg += FenviBexFunction.GetDiffence(this.salary_posting_gl, compare_with.salary_posting_gl, "Salary Posting GL");
            msg += FenviBexFunction.GetDiffence(this.wages_posting_gl, compare_with.wages_posting_gl, "Wages Posting GL");
    
            // The description is added only when some difference text was produced. Output that is
            // only whitespace or newlines counts as no change.
            if (!string.IsNullOrWhiteSpace(msg))
                msg = this.description + ": " + msg;

            return msg;
        }
    }
}
