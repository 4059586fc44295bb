/*
 * Carries a point-of-sale customer's contact and address details as a data contract; email and
 * pick_pack_list are marked not required, so incoming data may omit them, and the empty
 * constructor leaves every field null.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABIPOSCustomerInfo
    {
        [DataMember]
        public String id;

        [DataMember]
        public String address;

        [DataMember]
        public String shipping_address;

        [DataMember]
        public String city_name;

        [DataMember]
        public String state_id;

        [DataMember]
        public String pin;

        [DataMember]
        public String phone;

        [DataMember(IsRequired = false)]
        public String email;

        [DataMember(IsRequired = false)]
        public String pick_pack_list;

        public ABIPOSCustomerInfo()
        {
        }
    }
}
