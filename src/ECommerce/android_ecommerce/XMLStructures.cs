/*
 * Data contract for an Excel upload whose content travels in json_data, bounded by from_date and
 * to_date, with an upload type.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABUploadAmazonExcelInfo
    {
        [DataMember]
        public string from_date;

        [DataMember]
        public string to_date;

        [DataMember]
        public string json_data;

        [DataMember]
        public AbUploadAmazonExcelType upload_type;

        /// <summary>
        /// Optional in the contract; when absent it keeps the enum's default value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbExcelDateFormat date_format;

        [DataMember(IsRequired = false)]
        public AbECommerceVendorType vendor_type;
    }
}
