using System;
using System.Data;
using Newtonsoft.Json;

namespace FenviBex
{
    /// <summary>
    /// LWF Rule Data Contract.
    /// </summary>
    [Serializable()]
    public class ABHR_LWFRule
    {
        /// <summary>
        /// Gets or sets the employee maximum amount.
        /// </summary>
        /// <value>The employee maximum amount.</value>
        public double employee_maximum_amount;
        /// <summary>
        /// Gets or sets the employer maximum amount.
        /// </summary>
        /// <value>The employer maximum amount.</value>
        public double employer_maximum_amount;

        /// <summary>
        /// The employee_per
        /// </summary>
        public double employee_per;
    }
}
