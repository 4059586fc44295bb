/*
 * Serializable record pairing a menu-master type with a name and its JSON payload string.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbDocumentTemplate
    {
        [DataMember]
        public AbMenuMaster vtype;
        [DataMember]
        public String json_data;
        [DataMember]
        public String name;
    }
}
