/*
 * Point-of-sale customer record: name variants, gender and family dates, a loyalty card type and
 * number with opening points, an address, bank and login details, a territory and user-defined
 * fields. The constructor creates the address, loyalty card type and an empty udf_list.
 * SetDefaultValuesAndCleanData supplies an id and pads udf_list, and IsValid requires a name of at
 * most 150 characters and an address phone number.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIPOSCustomerMaster : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public System.Collections.Generic.List<AbIFLName> fl_names;
        [DataMember]
        public string name;
        [DataMember]
        public int gender;
        [DataMember]
        public string dob;
        [DataMember]
        public AbIIDValue loyalty_card_type;
        [DataMember]
        public string card_no;
        [DataMember(IsRequired = false)]
        public string gst_no;
        [DataMember(IsRequired = false)]
        public double opening_loyality_points;
        [DataMember]
        public int marital_status;
        [DataMember]
        public string anniversary;
        [DataMember]
        public string spouse_name;
        [DataMember]
        public ABAddressInfo address;
        [DataMember(IsRequired = false)]
        public System.Collections.Generic.List<string> udf_list;
        [DataMember(IsRequired = false)]
        public string shipping_address;
        [DataMember(IsRequired = false)]
        public string password;
        [DataMember(IsRequired = false)]
        public string referal_code;
        [DataMember(IsRequired = false)]
        public string code;
        [DataMember(IsRequired = false)]
        public string other_area;
        [DataMember(IsRequired = false)]
        public string bank_name;
        [DataMember(IsRequired = false)]
        public string ifsc_code;
        [DataMember(IsRequired = false)]
        public string account_no;
        [DataMember(IsRequired = false)]
        public string territory_id;

        /// <summary>
        /// fl_names is not created here, unlike in AbIEmployeeMaster, so it stays null until set.
        /// </summary>
        public AbIPOSCustomerMaster()
        {
            address = new ABAddressInfo();
            loyalty_card_type = new AbIIDValue();
            udf_list = new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// Repairs only the id and udf_list; a null address or loyalty_card_type stays null, and
        /// IsValid handles a null address on its own.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }
            if (udf_list == null) udf_list = new System.Collections.Generic.List<string>();
            // Pads udf_list to five entries with empty strings; for example, a null list becomes
            // five empty strings and a list of six stays as it is.
            for (int i = udf_list.Count; i < 5; i++)
            {
                udf_list.Add(string.Empty);
            }
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: a blank name, a name over 150
        /// characters, then a missing address or blank phone. The 150-character limit is longer
        /// than the 50 used by the other masters here.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }
            if (name.Length > 150)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 150 character");
            }
            // A null address is reported as a missing phone rather than throwing, because the null
            // test comes first in the short-circuit ||.
            if (address == null || String.IsNullOrWhiteSpace(address.phone))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Phone cannot be left blank");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

}
