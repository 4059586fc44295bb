/*
 * Named template listing similar items through ABISimilarItemTemplateDetail lines; the constructor
 * starts detail as an empty list, so a new template can be filled without a null check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABISimilarItemTemplate
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public List<ABISimilarItemTemplateDetail> detail;

        public ABISimilarItemTemplate()
        {
            detail = new List<ABISimilarItemTemplateDetail>();
        }
    }
}
