/*
 * Payroll filter data contract: string id lists for locations, employees, departments and
 * designations, a date or a month and year, a salary-wages selector, a process flag and a
 * menu-type value.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace FenviBex
{
    [DataContract]
    public class ABHRPayFilter
    {
        [DataMember]
        public string location_ids;

        [DataMember]
        public string employees_ids;

        [DataMember]
        public string department_ids;

        [DataMember]
        public string designation_ids;

        [DataMember]
        public string for_date;

        [DataMember]
        public int month;

        [DataMember]
        public int year;

        /// <summary>
        /// IsRequired = false is the default already, so from_date and to_date behave like the
        /// other members and stay null when absent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string from_date;

        [DataMember(IsRequired = false)]
        public string to_date;

        [DataMember]
        public ABSalaryWages salary_wages;

        [DataMember]
        public bool is_process;

        [DataMember]
        public AbMenuMaster vtype;


    }
}
