/*
 * Data contract for one barcode print line: id, nos and an optional barcode_description.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbGetBarcodePrintDataInputDetail
    {
        [DataMember]
        public string id;
        [DataMember]
        public double nos;
        [DataMember(IsRequired = false)]
        public string barcode_description;
    }
}
