using System;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FenviBex
{
    /// <summary>
    /// Period Data Contract.
    /// </summary>
    [DataContract]
    public class AbIPeriod
    {
        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>From date.</value>
        [DataMember]
        public string from_date;

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>To date.</value>
        [DataMember]
        public string to_date;

        /// <summary>
        /// Sets the value.
        /// </summary>
        /// <param name="_from_date">The from date.</param>
        /// <param name="_to_date">The to date.</param>
        public void SetValue(string _from_date, string _to_date)
        {
            this.from_date = _from_date;
            this.to_date = _to_date;
        }

        /// <summary>
        /// Compares the with.
        /// </summary>
        /// <param name="compare_with">The compare with.</param>
        /// <returns>System.String.</returns>
        public string CompareWith(AbIPeriod compare_with)
        {
            return "" + FenviBexFunction.GetDiffence(this.from_date, compare_with.from_date, "From Date") +
                        FenviBexFunction.GetDiffence(this.to_date, compare_with.to_date, "To Date");

        }
    }

    /// <summary>
    /// Company Accounting Period
    /// </summary>
    [DataContract]
    public class ABCompanyAccountingPeriod
    {
        /// <summary>
        /// Gets or sets the book period.
        /// </summary>
        /// <value>The book period.</value>
        [DataMember]
        public AbIPeriod book_period;

        /// <summary>
        /// Gets or sets the accounting period.
        /// </summary>
        /// <value>The accounting period.</value>
        [DataMember]
        public List<AbIPeriod> accounting_period;

        /// <summary>
        /// Initializes a new instance of the <see cref="ABCompanyAccountingPeriod"/> class.
        /// </summary>
        public ABCompanyAccountingPeriod()
        {
            this.book_period = new AbIPeriod();
            this.accounting_period = new List<AbIPeriod>();
        }

        /// <summary>
        /// Sets the default values and clean data.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
        public bool IsValid()
        {
            return true;
        }
    }
}
