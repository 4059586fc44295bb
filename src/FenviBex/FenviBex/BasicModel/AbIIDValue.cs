/*
 * Holds a serializable id and name pair, filled by converting arbitrary objects or copying another
 * instance, and yields a display name that falls back to the id when the name is blank.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace FenviBex
{
    [DataContract]
    public class AbIIDValue
    {
        [DataMember] public string id;
        /// <summary>
        /// Deserialized data may omit the name, so it can stay unset.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string name;
        public AbIIDValue()
        {
            id = "";
            name = "";
        }
        public AbIIDValue(object _id, object _name)
        {
            SetValue(_id, _name);
        }
        public AbIIDValue(AbIIDValue copy_from)
        {
            SetValue(copy_from);
        }
        public void SetValue(object _id, object _name)
        {
            id = ABConvert.ToString(_id);
            name = ABConvert.ToString(_name);
        }

        public void SetValue(AbIIDValue copy_from)
        {
            id = ABConvert.ToString(copy_from.id);
            name = ABConvert.ToString(copy_from.name);
        }
        public string GetName()
        {
            // Whitespace-only names count as blank, so name "  " with id "7" returns "7".
            if (string.IsNullOrWhiteSpace(name))
            {
                return id;
            }
            return name;
        }
    }
}
