/*
 * Named item specification template serialized as a data contract; the constructor starts its
 * detail list of ABIItemSpecificationTemplateDetail entries empty, so callers can add entries
 * without a null check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIItemSpecificationTemplate
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public List<ABIItemSpecificationTemplateDetail> detail;

        public ABIItemSpecificationTemplate()
        {
            detail = new List<ABIItemSpecificationTemplateDetail>();
        }
    }
}
