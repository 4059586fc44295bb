/*
 * One line of a free-item template with a line id, an item reference and a quantity; the
 * constructor creates item, so a new line has a non-null reference.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIFreeItemTemplateDetail
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue item;
        [DataMember]
        public double qty;


        public ABIFreeItemTemplateDetail()
        {
            item = new AbIIDValue();
        }
    }
}
