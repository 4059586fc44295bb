/*
 * Filter for searching vouchers by text, voucher type, a date range and an amount range. IsValid
 * rejects only reversed ranges, and a bound left empty or zero leaves that side of the range open.
 */
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbISearchVoucher
    {
        [DataMember]
        public string search_value;
        [DataMember]
        public int voucher_type;
        [DataMember]
        public string date_from;
        [DataMember]
        public string date_to;
        [DataMember]
        public double amount_from;
        [DataMember]
        public double amount_to;

        /// <summary>
        /// Date checks come before amount checks, and failures here return APIReturnCode.Error, not
        /// InvalidData.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            // The order is compared only when neither date converts to DBMinimumDate, so giving
            // just one bound never fails this check.
            if (ABConvert.ToDateTimeFromString(date_from,"") != ABConvert.DBMinimumDate && ABConvert.ToDateTimeFromString(date_to,"") != ABConvert.DBMinimumDate
                && ABConvert.ToDateTimeFromString(date_from,"") > ABConvert.ToDateTimeFromString(date_to,""))
            {
                return new ABServiceRetObject(APIReturnCode.Error, "To Date cannot be less than from date");
            }
            // Zero means no bound: amount_from 500 with amount_to 0 passes, while 500 with 200
            // fails.
            if (amount_from != 0 && amount_to != 0 && amount_from> amount_to)
            {
                return new ABServiceRetObject(APIReturnCode.Error, "To Amount cannot be less than from Amount");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
