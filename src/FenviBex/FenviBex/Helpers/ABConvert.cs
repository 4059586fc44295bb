/*
 * Turns loosely typed values, such as text, boxed numbers or DBNull database values, into strings,
 * Guids, numbers and dates without throwing. Unreadable input falls back to "", Guid.Empty, 0 or
 * DBMinimumDate. Dates travel as invariant "yyyy-MM-dd HH:mm:ss" text: ToDateTimeString writes it
 * and ToDateTimeFromString reads it back, and the day start and day end helpers convert through
 * both. The UpdateVoucherApprovalInfo extensions fold item or ledger lines into an approval
 * summary, and AddId keeps its comma-separated id lists free of repeats and blank ids.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace FenviBex
{
    /// <summary>Conversions between the text, database and model values of the API classes.</summary>
    public static class ABConvert
    {
        /// <summary>The "no date" value: what the date conversions give for blank or unreadable input.</summary>
        public static readonly DateTime DBMinimumDate = new DateTime(1900, 1, 1);

        /// <summary>The format of the date text that ToDateTimeString writes and ToDateTimeFromString reads.</summary>
        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        public static string ToString(object value)
        {
            // Null and DBNull both become "", so callers that trim or parse the result never see
            // null.
            if (value == null || value == DBNull.Value)
                return "";
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        public static Guid ToGuid(object value)
        {
            if (value is Guid)
                return (Guid)value;
            Guid guid;
            // Text that is not a Guid, including the "" made from null, gives Guid.Empty; AddId
            // uses this to drop blank ids.
            return Guid.TryParse(ToString(value).Trim(), out guid) ? guid : Guid.Empty;
        }

        public static int ToInt32(object value)
        {
            if (value is string || value is char)
            {
                int number;
                if (int.TryParse(ToString(value).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                    return number;
                value = ToDouble(value);
            }
            try
            {
                // A value too large for int, such as 3e10, makes Convert throw, and the catch
                // returns 0 rather than a clamped value.
                return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static double ToDouble(object value)
        {
            if (value is string || value is char)
            {
                double number;
                // NumberStyles.Any accepts thousands separators, so "1,234.5" reads as 1234.5;
                // unreadable text gives 0.
                return double.TryParse(ToString(value).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out number) ? number : 0;
            }
            try
            {
                return value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static string LeftString(string value, int length)
        {
            value = ToString(value);
            // Null becomes "". A negative length makes Substring throw, so length must be zero or
            // more.
            return value.Length <= length ? value : value.Substring(0, length);
        }

        public static double ToEvenRoundOff(double value, int digits)
        {
            // Midpoints go to the even neighbour: at 0 digits, 0.5 gives 0 and 1.5 gives 2.
            return Math.Round(value, digits, MidpointRounding.ToEven);
        }

        public static double ToBaseCurrency(double amount, double conversion_rate)
        {
            // Nothing is rounded here: 100 at a rate of 82.5 gives 8250.
            return amount * conversion_rate;
        }

        public static DateTime ToDateTimeFromString(string value)
        {
            return ToDateTimeFromString(value, "");
        }

        public static DateTime ToDateTimeFromString(string value, string format)
        {
            if (string.IsNullOrWhiteSpace(value))
                return DBMinimumDate;
            DateTime date;
            value = value.Trim();
            // The exact format is tried first, then a general invariant parse, so text with no
            // time part still reads as midnight. Text that neither parse accepts gives
            // DBMinimumDate, never an exception.
            if (DateTime.TryParseExact(value, string.IsNullOrWhiteSpace(format) ? DateTimeFormat : format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return DBMinimumDate;
        }

        public static DateTime ToDateTime(object value)
        {
            if (value is DateTime)
                return (DateTime)value;
            // Values that are not DateTime go through text, so null and DBNull become
            // DBMinimumDate.
            return ToDateTimeFromString(ToString(value), "");
        }

        public static string ToDateTimeString(DateTime value)
        {
            return value.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
        }

        public static string ToDateTimeString(object value)
        {
            return ToDateTimeString(ToDateTime(value));
        }

        public static DateTime ToDateOnly(DateTime value)
        {
            return value.Date;
        }

        public static DateTime ToDateTime_DayStart(DateTime value)
        {
            return value.Date;
        }

        public static string ToDateTime_DayStart(string value)
        {
            // Blank text becomes DBMinimumDate first, so the result is the start of that day
            // rather than "".
            return ToDateTimeString(ToDateTime_DayStart(ToDateTimeFromString(value, "")));
        }

        public static DateTime ToDateTime_DayEnd(DateTime value)
        {
            // One second before the next midnight gives 23:59:59, the last time the
            // seconds-precision text format can show.
            return value.Date.AddDays(1).AddSeconds(-1);
        }

        public static string ToDateTime_DayEnd(string value)
        {
            return ToDateTimeString(ToDateTime_DayEnd(ToDateTimeFromString(value, "")));
        }

        /// <summary>The object that the JSON text holds, or null when the text can't be read as that type.</summary>
        public static object JsonToClass(Type type, string json_text)
        {
            if (string.IsNullOrWhiteSpace(json_text))
                return null;
            try
            {
                // Replace makes collections in the JSON take the place of those the constructor
                // filled, instead of being added to them. Only JsonException is caught and turned
                // into null.
                return JsonConvert.DeserializeObject(json_text, type, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// Folds item lines into the approval info: their item, brand and item group ids are added to those
        /// already there (comma separated, each once), and their amount is taken when the document gave none.
        /// </summary>
        public static void UpdateVoucherApprovalInfo(this AbIVoucherApprovalInfo info, List<AbItemDetail> item_detail)
        {
            if (item_detail == null)
                return;
            // The line amounts are summed, but the sum is used only when info.amount is still 0,
            // so an amount the document already set is kept; lines of 60 and 40 give 100.
            double amount = 0;
            foreach (AbItemDetail line in item_detail)
            {
                amount += line.amount;
                info.item_id = AddId(info.item_id, line.item?.id);
                info.brand_id = AddId(info.brand_id, line.item_info?.brand);
                info.item_group_id = AddId(info.item_group_id, line.item_info?.item_group?.id);
            }
            if (info.amount == 0)
                info.amount = amount;
        }

        /// <summary>
        /// Folds ledger lines into the approval info: their party ids are added to those already there, and
        /// their debit amount is taken when the document gave none.
        /// </summary>
        public static void UpdateVoucherApprovalInfo(this AbIVoucherApprovalInfo info, List<AbLedgerDetail> ledger_detail)
        {
            if (ledger_detail == null)
                return;
            double amount = 0;
            foreach (AbLedgerDetail line in ledger_detail)
            {
                // Only debit lines add their local-currency amount; credit lines add just their
                // party id.
                if (line.debit_credit == AbDebitCredit.Debit)
                    amount += line.amount_lc;
                info.party_id = AddId(info.party_id, line.party?.id);
            }
            if (info.amount == 0)
                info.amount = amount;
        }

        private static string AddId(string ids, string id)
        {
            // Ids that are not Guids, such as null or blank, leave the list unchanged.
            if (ToGuid(id) == Guid.Empty)
                return ids;
            if (string.IsNullOrWhiteSpace(ids))
                return id;
            // Ids are matched exactly against the split parts, with case counting and no trimming:
            // "a,b" plus "b" stays "a,b", and plus "c" gives "a,b,c".
            return Array.IndexOf(ids.Split(','), id) >= 0 ? ids : ids + "," + id;
        }
    }
}
