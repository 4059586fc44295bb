/*
 * Loyalty card master carrying the earning, redemption and birthday or anniversary discount
 * figures of a card type, with the GetVoucherDetail, SetDefaultValuesAndCleanData and IsValid
 * methods shared by the IABAPIClasses implementers here. The cleanup only gives the record an id,
 * and IsValid checks only the name, leaving the numeric figures unchecked.
 */
using System;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABILoyaltyCardMaster : IABAPIClasses
    {
        [DataMember]
        public string id;
        [DataMember]
        public string name;
        [DataMember]
        public double per_amount;
        [DataMember]
        public double no_of_point;
        [DataMember]
        public double redeem_amount_per_point;
        [DataMember]
        public double minimum_redeem_points;
        [DataMember]
        public double birthday_discount;
        [DataMember]
        public double anniversary_discount;
        [DataMember(IsRequired = false)]
        public AbLoyalityCalculateOn calculate_on;

        public ABILoyaltyCardMaster()
        {
        }

        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            return new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
        }

        public void SetDefaultValuesAndCleanData()
        {
            // An id that converts to Guid.Empty is replaced by a fresh Guid string; any other id
            // is kept as it is.
            if (ABConvert.ToGuid(id) == Guid.Empty)
            {
                id = Guid.NewGuid().ToString();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (String.IsNullOrWhiteSpace(name))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name cannot be left blank");
            }
            // A name of 51 characters fails here and 50 passes; leading and trailing spaces count
            // toward the length.
            if (name.Length > 50)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Name length cannot be greater than 50 character");
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

    }
}
