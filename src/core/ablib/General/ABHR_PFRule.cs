/*
 * Holds payroll contribution rule figures as public fields of a [Serializable] class with no
 * methods: ESI and PF each get a maximum amount, a round-off type and rate fields, while LWF has
 * only a maximum amount.
 */
using System;
using Newtonsoft.Json;

namespace FenviBex
{
    [Serializable()]
    public class ABHR_PFRule
    {
        // For PF
        public double esi_max_amount;
        public AbRoundOffTypes esi_roundoff;
        
        public double esi_rate_employee_per;
        public double esi_rate_employer_per;
        public double esi_rate_minimum;

        public double pf_max_amount;
        public AbRoundOffTypes pf_roundoff;

        /// <summary>
        /// Only account 1 has an employee percentage; accounts 2, 10, 21 and 22 carry an employer
        /// percentage and a minimum only.
        /// </summary>
        public double pf_rate_accno1_employee_per;
        public double pf_rate_accno1_employer_per;
        public double pf_rate_accno1_minimum;
        public double pf_rate_accno2_employer_per;
        public double pf_rate_accno2_minimum;
        public double pf_rate_accno10_employer_per;
        public double pf_rate_accno10_minimum;
        public double pf_rate_accno21_employer_per;
        public double pf_rate_accno21_minimum;
        public double pf_rate_accno22_employer_per;
        public double pf_rate_accno22_minimum;

        // For LWF
        public double lwf_max_amount;

    }
}
