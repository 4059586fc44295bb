/*
 * Named free-item template serialized as a data contract, holding ABIFreeItemTemplateDetail lines
 * of item and quantity; the constructor starts detail as an empty list rather than null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIFreeItemTemplate
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public List<ABIFreeItemTemplateDetail> detail;

        public ABIFreeItemTemplate()
        {
            detail = new List<ABIFreeItemTemplateDetail>();
        }
    }
}
