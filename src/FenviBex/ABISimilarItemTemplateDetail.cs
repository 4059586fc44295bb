/*
 * One similar-item line holding a line id and an item reference that the constructor creates
 * non-null.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABISimilarItemTemplateDetail
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue item;
        public ABISimilarItemTemplateDetail()
        {
            item = new AbIIDValue();
        }

    }
}
