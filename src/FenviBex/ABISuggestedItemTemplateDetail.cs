/*
 * One suggested-item line with an item reference, a quantity and a rate; the constructor creates
 * item, so a new line has it non-null.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABISuggestedItemTemplateDetail
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue item;
        [DataMember]
        public double qty;
        [DataMember]
        public double rate;


        public ABISuggestedItemTemplateDetail()
        {
            item = new AbIIDValue();
        }
    }
}
