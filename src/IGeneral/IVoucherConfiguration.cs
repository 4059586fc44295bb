/*
 * Serializable settings for voucher numbering: the numeric series, when it restarts, the prefix
 * and what an automatic prefix is based on, plus an optional separator, default prefix, digit
 * count and prefix mappings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIVoucherConfiguration
    {
        [DataMember] public AbVoucherNumericSeries numeric_series;
        [DataMember] public AbVoucherReIntializeSeries re_initialize_series;
        [DataMember] public AbVoucherPrefix prefix;
        [DataMember] public AbVoucherAutoPrefixBasedOn auto_prefix_based_on;

        [DataMember(IsRequired = false)] public AbVoucherSeperator seperator;

        [DataMember(IsRequired = false)] public string default_prefix;
        [DataMember(IsRequired = false)] public int digits;
        /// <summary>
        /// The initializer sets null, but the constructor then replaces it, so a newly constructed
        /// instance holds an empty list.
        /// </summary>
        [DataMember(IsRequired = false)] public List<AbIIDValue> prefix_mapping = null;
        public AbIVoucherConfiguration()
        {
            prefix_mapping = new List<AbIIDValue>();
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
    }
}
