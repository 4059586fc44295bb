/*
 * Data contracts for a barcode print-data request: barcode type, voucher type, barcode_for
 * multiplier, format id, and detail and fix_detail lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbGetBarcodePrintDataInput
    {
        [DataMember]
        public AbBarcodeTypeNew barcode_type;
        [DataMember]
        public AbBarcodeVoucherType voucher_type;
        [DataMember]
        public AbBarcodeMultiplier barcode_for;
        [DataMember]
        public List<AbGetBarcodePrintDataInputDetail> detail;

        [DataMember]
        public string format_id;

        /// <summary>
        /// Optional member, so incoming data may leave it out.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<FixBarcodeInfo> fix_detail;

        public AbGetBarcodePrintDataInput()
        {
            this.detail = new List<AbGetBarcodePrintDataInputDetail>();
            // Starts empty for instances built in code.
            this.fix_detail = new List<FixBarcodeInfo>();
        }
    }

    /// <summary>
    /// Has no data members, so each fix_detail entry carries no fields.
    /// </summary>
    [DataContract]
    public class FixBarcodeInfo
    {
    }
}
