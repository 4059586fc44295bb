/*
 * Defines a serializable budget for one location and year, with an optional project and site. Each
 * detail row gives one ledger its amounts for twelve months as separate fields, month01 through
 * month12. No totals are worked out here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIBudgetAllocationDetail
    {
        [DataMember]
        public string ledger_id;
        [DataMember]
        public double month01;
        [DataMember]
        public double month02;
        [DataMember]
        public double month03;
        [DataMember]
        public double month04;
        [DataMember]
        public double month05;
        [DataMember]
        public double month06;
        [DataMember]
        public double month07;
        [DataMember]
        public double month08;
        [DataMember]
        public double month09;
        [DataMember]
        public double month10;
        [DataMember]
        public double month11;
        [DataMember]
        public double month12;
    }
    [DataContract]
    public class AbIBudgetAllocation
    {
        [DataMember]
        public string location_id;
        [DataMember(IsRequired = false)]
        public string project_id;
        [DataMember(IsRequired = false)]
        public string site_id;
        /// <summary>
        /// The year is a plain integer, and nothing here checks its range.
        /// </summary>
        [DataMember]
        public int for_year;
        [DataMember]
        public List<AbIBudgetAllocationDetail> detail;
        /// <summary>
        /// The constructor starts detail empty, so new budgets accept rows at once. Deserialized
        /// ones may hold null if the payload left detail out.
        /// </summary>
        public AbIBudgetAllocation()
        {
            detail = new List<AbIBudgetAllocationDetail>();
        }
    }
}
