/*
 * Data contract that ties a numbered mapping type, with its display name, to a tax code held as an
 * ID/value pair.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIGhanaTaxcodeMapping
    {
        [DataMember] public int mapping_type;
        [DataMember] public string mapping_type_name;
        [DataMember] public AbIIDValue taxcode;

        /// <summary>
        /// The tax code starts as an empty AbIIDValue rather than null.
        /// </summary>
        public AbIGhanaTaxcodeMapping()
        {
            this.taxcode = new AbIIDValue();
        }
    }
}
