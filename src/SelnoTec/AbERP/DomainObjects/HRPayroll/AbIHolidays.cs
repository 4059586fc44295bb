/*
 * A serializable holiday entry: a description with from and to dates kept as strings. Its IsValid
 * returns true for any instance.
 */
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [DataContract]
    public class AbIHolidays
    {
        [DataMember]
        public string description;
        [DataMember]
        public string from_date;
        [DataMember]
        public string to_date;

        public void SetDefaultValuesAndCleanData()
        {
         
        }

        public bool IsValid()
        {
            return true;
        }
    }
}
