/*
 * Describes a recurring schedule for a voucher or master record: its interval, date range,
 * day-of-week, day-of-month and month settings, an optional party and amount. IsValid checks the
 * description and the two date strings and returns an ABServiceRetObject instead of throwing.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIScheduleConfiguration
    {
        [DataMember] public string description;
        [DataMember] public AbScheduleInterval interval;
        [DataMember] public string start_date;
        [DataMember] public string end_date;

        [DataMember] public DayOfWeek day_of_week;
        [DataMember] public int day_of_month;
        [DataMember] public int month;

        [DataMember] public AbMenuMaster vtype;
        [DataMember] public string vid;

        [DataMember(IsRequired =false)] public string party_id;
        [DataMember(IsRequired = false)] public double amount;

        /// <summary>
        /// Checks run in order and the first failure is returned, so a blank description is
        /// reported before any date problem; the ui_mode argument does not change the result.
        /// </summary>
        public ABServiceRetObject IsValid(bool ui_mode)
        {
            if (string.IsNullOrWhiteSpace(description))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");
            }
            // A start date that ABConvert turns into DBMinimumDate counts as invalid.
            if (ABConvert.ToDateTimeFromString(start_date,"") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid Start Date");
            }
            if (ABConvert.ToDateTimeFromString(end_date, "") == ABConvert.DBMinimumDate)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Invalid End Date");
            }
            // The comparison is strict, so a start date equal to the end date passes, while a
            // start one day after the end is rejected.
            if (ABConvert.ToDateTimeFromString(start_date, "") > ABConvert.ToDateTimeFromString(end_date, ""))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Start Date cannot be greater than end date");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
