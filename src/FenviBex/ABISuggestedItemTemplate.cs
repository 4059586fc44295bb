/*
 * Named template of suggested items whose ABISuggestedItemTemplateDetail lines carry item,
 * quantity and rate; the constructor starts detail as an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABISuggestedItemTemplate
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public List<ABISuggestedItemTemplateDetail> detail;

        public ABISuggestedItemTemplate()
        {
            detail = new List<ABISuggestedItemTemplateDetail>();
        }
    }
}
