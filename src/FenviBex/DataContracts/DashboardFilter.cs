/*
 * Date-range and filter contracts for dashboard requests and the result shapes returned for them.
 * A caller fills AbIDashboardFilter and then calls SetDefault with the current financial period.
 * SetDefault derives the six-month, thirty-day, month and year-to-date windows as strings.
 * Explicit from_period and to_period values take priority over all of these. GetCrit turns
 * comma-separated id strings into SQL "in" fragments. The output classes create their nested chart
 * items in their constructors.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class DashboardDataAdditionalInfo
    {
        [DataMember]
        public int item_with_min_level_count;
    }
    [DataContract]
    public class AbIDashboardFilter
    {
        [DataMember]
        public int month;
        [DataMember]
        public int year;
        [DataMember]
        public string from_period;
        [DataMember]
        public string to_period;
        [DataMember(IsRequired = false)]
        public AbMenuMaster vtype;
        [DataMember(IsRequired = false)]
        public string party_ids;
        [DataMember(IsRequired = false)]
        public string item_ids;
        [DataMember(IsRequired = false)]
        public string branch_ids;
        [DataMember(IsRequired = false)]
        public string salesman_ids;
        [DataMember(IsRequired = false)]
        public string employee_ids;

        [DataMember(IsRequired = false)]
        public string Last6MonthToDate;
        [DataMember(IsRequired = false)]
        public string Last6MonthFromDate;
        [DataMember(IsRequired = false)]
        public string MonthStartDate;
        [DataMember(IsRequired = false)]
        public string MonthEndDate;
        [DataMember(IsRequired = false)]
        public string Last30DaysStart;
        [DataMember(IsRequired = false)]
        public string Last30DaysEnd;
        [DataMember(IsRequired = false)]
        public string YTDStartDate;
        [DataMember(IsRequired = false)]
        public string YTDEndDate;
        [DataMember(IsRequired = false)]
        public string FinPeriod_StartDate;
        [DataMember(IsRequired = false)]
        public string FinPeriod_EndDate;
        [DataMember(IsRequired = false)]
        public bool Refresh;
        /// <summary>
        /// Fill the financial period first, because every later branch compares DateTime.Now
        /// against it. Any date string that converts to ABConvert.DBMinimumDate counts as unset.
        /// The same from_period/to_period check repeats for each window, so one explicit pair
        /// overrides all four windows.
        /// </summary>
        public void SetDefault(ABPeriod CurrentFinPeriod)
        {
            // If either bound is unset, both are replaced from CurrentFinPeriod, so a half-filled
            // pair never survives. CurrentFinPeriod must not be null on this path.
            if (ABConvert.ToDateTimeFromString(this.FinPeriod_StartDate) == ABConvert.DBMinimumDate
                || ABConvert.ToDateTimeFromString(this.FinPeriod_EndDate) == ABConvert.DBMinimumDate)
            {
                this.FinPeriod_StartDate = ABConvert.ToDateTimeString(CurrentFinPeriod.FromDate);
                this.FinPeriod_EndDate = ABConvert.ToDateTimeString(CurrentFinPeriod.ToDate);
            }
            // Normalise to whole days even when the caller supplied the values, so the strict Now
            // comparisons below span the full first and last days.
            this.FinPeriod_StartDate = ABConvert.ToDateTime_DayStart(this.FinPeriod_StartDate);
            this.FinPeriod_EndDate = ABConvert.ToDateTime_DayEnd(this.FinPeriod_EndDate);

            DateTime MonthDate = ABConvert.DBMinimumDate;

            if (ABConvert.ToDateTimeFromString(this.from_period) != ABConvert.DBMinimumDate
                && ABConvert.ToDateTimeFromString(this.to_period) != ABConvert.DBMinimumDate)
            {
                this.Last6MonthFromDate = this.from_period;
                this.Last6MonthToDate = this.to_period;
            }
            else if (DateTime.Now > (ABConvert.ToDateTimeFromString(this.FinPeriod_StartDate))
                && DateTime.Now < ABConvert.ToDateTimeFromString(this.FinPeriod_EndDate))
            {
                // If today is the 15th of month 8, this yields 1st of month 2 through today. That
                // spans seven calendar months, six full ones plus the current partial month.
                this.Last6MonthToDate = ABConvert.ToDateTimeString(DateTime.Now);
                this.Last6MonthFromDate = this.GetMonthsBack(ABConvert.ToDateTimeFromString(this.Last6MonthToDate), 6);
            }
            else
            {
                this.Last6MonthToDate = this.FinPeriod_EndDate;
                this.Last6MonthFromDate = this.GetMonthsBack(ABConvert.ToDateTimeFromString(this.Last6MonthToDate), 6);
            }

            if (ABConvert.ToDateTimeFromString(this.from_period) != ABConvert.DBMinimumDate
                && ABConvert.ToDateTimeFromString(this.to_period) != ABConvert.DBMinimumDate)
            {
                this.Last30DaysStart = this.from_period;
                this.Last30DaysEnd = this.to_period;
            }
            else if (DateTime.Now > (ABConvert.ToDateTimeFromString(this.FinPeriod_StartDate))
                && DateTime.Now < ABConvert.ToDateTimeFromString(this.FinPeriod_EndDate))
            {
                this.Last30DaysEnd = ABConvert.ToDateTimeString(DateTime.Now);
                // Unlike the six-month start, this start is not moved to day start, so it keeps
                // the current time of day.
                this.Last30DaysStart = ABConvert.ToDateTimeString(DateTime.Now.AddDays(-30));
            }
            else
            {
                this.Last30DaysEnd = this.FinPeriod_EndDate;
                this.Last30DaysStart = ABConvert.ToDateTimeString(ABConvert.ToDateTimeFromString(this.FinPeriod_EndDate).AddDays(-30));
            }

            if (ABConvert.ToDateTimeFromString(this.from_period) != ABConvert.DBMinimumDate
                && ABConvert.ToDateTimeFromString(this.to_period) != ABConvert.DBMinimumDate)
            {
                this.MonthStartDate = this.from_period;
                this.MonthEndDate = this.to_period;
            }
            else if (DateTime.Now > (ABConvert.ToDateTimeFromString(this.FinPeriod_StartDate))
                && DateTime.Now < ABConvert.ToDateTimeFromString(this.FinPeriod_EndDate))
            {
                // The window is the first to the last day of the current calendar month.
                // DaysInMonth handles month lengths and leap years.
                MonthDate = ABConvert.ToDateTime_DayStart(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1));
                this.MonthStartDate = ABConvert.ToDateTimeString(MonthDate);
                MonthDate = ABConvert.ToDateTime_DayEnd(new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                    DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)));
                this.MonthEndDate = ABConvert.ToDateTimeString(MonthDate);
            }
            else
            {
                // This window ends at the financial period end itself rather than at the end of
                // that month. It starts on the 1st of the month containing the period end.
                this.MonthEndDate = this.FinPeriod_EndDate;
                MonthDate = ABConvert.ToDateTimeFromString(this.MonthEndDate);
                MonthDate = ABConvert.ToDateTime_DayStart(new DateTime(MonthDate.Year, MonthDate.Month, 1));
                this.MonthStartDate = ABConvert.ToDateTimeString(MonthDate);
            }


            // With no explicit range, the year-to-date window is the whole financial period, not
            // the period start to today.
            if (ABConvert.ToDateTimeFromString(this.from_period) != ABConvert.DBMinimumDate
                && ABConvert.ToDateTimeFromString(this.to_period) != ABConvert.DBMinimumDate)
            {
                this.YTDStartDate = this.from_period;
                this.YTDEndDate = this.to_period;
            }
            else
            {
                this.YTDStartDate = this.FinPeriod_StartDate;
                this.YTDEndDate = this.FinPeriod_EndDate;
            }
        }

        /// <summary>
        /// Step back whole months and then snap to the 1st at day start. The 15th of month 8 with
        /// months 6 becomes the 15th of month 2, then the 1st of month 2. AddMonths clamping a 31st
        /// to a shorter month has no effect, because the day is replaced.
        /// </summary>
        private string GetMonthsBack(DateTime dt, int months)
        {
            dt = dt.AddMonths(-1 * months);
            dt = ABConvert.ToDateTime_DayStart(new DateTime(dt.Year, dt.Month, 1));
            return ABConvert.ToDateTimeString(dt);
        }
        /// <summary>
        /// This returns an empty string for null, empty or whitespace input, so callers can append
        /// the result unconditionally.
        /// </summary>
        public string GetCrit(string value, string field_name)
        {
            string txt = "";
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Single quotes are stripped and each comma becomes a quoted separator. For
                // example, "3,7" with field "party_id" gives " and party_id in ('3','7') ". Spaces
                // around commas are kept inside the quotes. A trailing comma yields an empty ''
                // entry.
                value = "'" + value.Replace("'", "").Replace(",", "','") + "'";
                // The leading " and " assumes the fragment is appended after an existing
                // condition.
                txt += " and "+ field_name + " in (" + value + ") ";
            }
            return txt;
        }
    }
    /// <summary>
    /// Scalar dashboard totals, plus four chart series created up front.
    /// </summary>
    [DataContract]
    public class AbIDashboardOutput
    {
        [DataMember]
        public double sales;
        [DataMember]
        public double Purchase;
        [DataMember]
        public double receivable_due;
        [DataMember]
        public double receivable_advance;
        [DataMember]
        public double payable_due;
        [DataMember]
        public double payable_advance;
        [DataMember]
        public double cash_bank_balance;
        [DataMember]
        public double inventory_valuation;
        [DataMember]
        public double direct_cost;
        [DataMember]
        public double operational_cost;
        [DataMember]
        public double net_profit;
        [DataMember]
        public double current_ratio;
        [DataMember]
        public double debt_equity_ratio;
        [DataMember]
        public double roi;

        [DataMember]
        public double sales_ftd;
        [DataMember]
        public double purchase_ftd;
        [DataMember]
        public double sales_mtd;
        [DataMember]
        public double purchase_mtd;
        [DataMember]
        public double collection_ftd;
        [DataMember]
        public double payment_ftd;
        [DataMember]
        public double collection_mtd;
        [DataMember]
        public double payment_mtd;

        [DataMember]
        public AbDashboardItem cash_inflow_outflow_last_6_month;
        [DataMember]
        public AbDashboardItem top_6_item_sold;
        [DataMember]
        public AbDashboardItem last_6_month_direct_expense;
        [DataMember]
        public AbDashboardItem last_6_month_operational_expense;
        /// <summary>
        /// DataContractSerializer does not run constructors when deserializing. These items are
        /// only guaranteed non-null for instances created in code.
        /// </summary>
        public AbIDashboardOutput()
        {
            this.cash_inflow_outflow_last_6_month = new AbDashboardItem();
            this.top_6_item_sold = new AbDashboardItem();
            this.last_6_month_direct_expense = new AbDashboardItem();
            this.last_6_month_operational_expense = new AbDashboardItem();
        }
    } 
    /// <summary>
    /// CRM dashboard result made of four chart items, created in the same way as
    /// AbIDashboardOutput.
    /// </summary>
    [DataContract]
    public class AbCRM_DashboardOutput
    {
        [DataMember]
        public AbDashboardItem lead_status;
        [DataMember]
        public AbDashboardItem team_status;
        [DataMember]
        public AbDashboardItem sales_position;
        [DataMember]
        public AbDashboardItem top6_product;
        public AbCRM_DashboardOutput()
        {
            this.lead_status = new AbDashboardItem();
            this.team_status = new AbDashboardItem();
            this.sales_position = new AbDashboardItem();
            this.top6_product = new AbDashboardItem();
        }
    }
    /// <summary>
    /// Each section is carried as a single string, not as structured fields.
    /// </summary>
    [DataContract]
    public class AbIDashboardFinanceData
    {
        [DataMember]
        public string cash_flow;
        [DataMember]
        public string income_expense;
        [DataMember]
        public string key_figures;
        [DataMember]
        public string ledger_trial;
    }
    [DataContract]
    public class AbIDashboardCustomerData
    {
        [DataMember]
        public string sales_and_collection;
        [DataMember]
        public string statistics;
        [DataMember]
        public string key_figures;
        [DataMember]
        public string party_trial;
    }

    /// <summary>
    /// Supplies the fallback financial period bounds for SetDefault when the filter has none.
    /// </summary>
    [DataContract]
    public class ABPeriod
    {
        [DataMember]
        public DateTime FromDate;
        [DataMember]
        public DateTime ToDate;
    }
}
