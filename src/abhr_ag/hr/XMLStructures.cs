/*
 * Data contracts for HR payroll figures. ABOpeningLeave records an opening leave balance for one
 * employee and leave code. ABHRPayInfo carries one employee's pay line: paid days, earnings
 * components, deductions, the net payable amount and employer-side contributions. Every figure is
 * a double and no logic is attached, so any consistency between totals and their parts rests on
 * the code that fills them.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace FenviBex
{
    [DataContract]
    public class ABOpeningLeave
    {
        [DataMember]
        public string emp_id;

        [DataMember]
        public string leave_code_id;

        /// <summary>
        /// A double, so fractional balances such as 1.5 days can be held.
        /// </summary>
        [DataMember]
        public double nos;
    }

    [DataContract]
    public class ABHRPayInfo
    {
        [DataMember]
        public string emp_id;

        /// <summary>
        /// Also a double, which allows part days such as 22.5 in a month.
        /// </summary>
        [DataMember]
        public double paid_days;

        [DataMember]
        public double ctc;

        [DataMember]
        public double in_hand;

        /// <summary>
        /// misc1 to misc10 are ten unnamed numeric slots, and this class does not fix what any of
        /// them means.
        /// </summary>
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
        public double ot_amount;

        [DataMember]
        public double leave_benefit;

        [DataMember]
        public double indemnity;

        [DataMember]
        public double bonus;

        [DataMember]
        public double loan;

        [DataMember]
        public double advance;

        [DataMember]
        public double tds;

        [DataMember]
        public double esi;

        [DataMember]
        public double pf;

        [DataMember]
        public double vpf;

        [DataMember]
        public double lwf;

        [DataMember]
        public double prof_tax;

        /// <summary>
        /// Stored as given; nothing here derives it from the earnings and deductions above.
        /// </summary>
        [DataMember]
        public double net_payable;

        //Employer Contribution
        [DataMember]
        public double esi_employer;

        [DataMember]
        public double pf_employer;

        [DataMember]
        public double pf_ac1;

        [DataMember]
        public double pf_ac1_employer;

        [DataMember]
        public double pf_ac2;

        [DataMember]
        public double pf_ac10;

        [DataMember]
        public double pf_ac21;

        [DataMember]
        public double pf_ac22;

        [DataMember]
        public double lwf_employer;


        [DataMember]
        public double esi_on;

        [DataMember]
        public double pf_on;





    }
}
