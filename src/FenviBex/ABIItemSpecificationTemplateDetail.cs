/*
 * One entry of an item specification template: a specification reference, created non-null by the
 * constructor, and an optional specification_group string that stays null until set.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIItemSpecificationTemplateDetail
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue specification;

        [DataMember(IsRequired = false)]
        public string specification_group;

        public ABIItemSpecificationTemplateDetail()
        {
            specification = new AbIIDValue();
        }

    }
}
