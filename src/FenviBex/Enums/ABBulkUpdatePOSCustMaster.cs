/*
 * Names customer fields, each given an explicit integer code from 0 to 22 with no gaps or repeats.
 */
namespace FenviBex
{
  [SmartAssembly.Attributes.DoNotObfuscate]
  [SmartAssembly.Attributes.DoNotObfuscateType]
  public enum ABBulkUpdatePOSCustMaster
  {
    /// <summary>
    /// The codes are explicit, so reordering members keeps their values; a new member needs the
    /// next free number, 23.
    /// </summary>
    gender=0,
    dob = 1,
    loyalty_card_type_id = 2,
    card_no = 3,
    anniversary = 4,
    spouse_name = 5,
    address = 6,
    country = 7,
    state_id = 8,
    city_id = 9,
    pin = 10,
    phone =11,
    email = 12,
    longitude = 13,
    latitude = 14,
    pass_word = 15,
    referal_code = 16,
    shipping_address = 17,
    other_area = 18,
    bank_name = 19,
    ifsc_code = 20,
    account_no = 21,
    opening_loyality_points = 22,

  }
}
