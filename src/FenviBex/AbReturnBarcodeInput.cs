/*
 * Data contract for a barcode return request: barcode, item id, party id and an optional vtype.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;
    
    [DataContract]
    public class AbReturnBarcodeInput
    {
        [DataMember]
        public string barcode;
        [DataMember]
        public string item_id;
        [DataMember]
        public string party_id;
        [DataMember(IsRequired = false)]
        public AbMenuMaster vtype;        
    }
}
