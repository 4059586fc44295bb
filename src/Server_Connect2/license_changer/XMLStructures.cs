using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABLicenseUpgrade
    {
        [DataMember]
        public string company_id;

        [DataMember(IsRequired = false)]
        public string company_name;

        [DataMember]
        public AbLicenseUpgradeType upgrade_type;

        /// <summary>
        /// Set this 0 for one time upgrade
        /// </summary>
        [DataMember]
        public double amount;

        /// <summary>
        /// only for burn sms package
        /// </summary>
        [DataMember(IsRequired = false)]
        public int qty;

        [DataMember(IsRequired = false)]
        public string sub_type;

    }
}
