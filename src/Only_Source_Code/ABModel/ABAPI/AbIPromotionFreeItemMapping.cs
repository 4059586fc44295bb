/*
 * Pairs an X item and quantity with a Y item and quantity as one entry of a promotion's free item
 * mapping. The constructor and SetDefaultValuesAndCleanData both ensure the two item references
 * exist. IsValid is called by AbIPromotionMaster.IsValid for each mapping when the promotion type
 * is OnXItemYItemFree.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIPromotionFreeItemMapping : IABAPIClasses
    {
        [DataMember()]
        public AbIIDValue XItem;
        [DataMember()]
        public double XQty;
        [DataMember()]
        public AbIIDValue YItem;
        [DataMember()]
        public double YQty;
        public AbIPromotionFreeItemMapping()
        {
            this.XItem = new AbIIDValue();
            this.YItem = new AbIIDValue();
        }

        /// <summary>
        /// Only the voucher type is filled in; no mapping fields are copied into the approval info.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();
            info.vtype = master_type;
            return info;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.XItem == null)
            {
                this.XItem = new AbIIDValue();
            }
            if (this.YItem == null)
            {
                this.YItem = new AbIIDValue();
            }
        }

        /// <summary>
        /// Checks in the order X item, X quantity, Y item, Y quantity and returns the first failure
        /// with the Error code. Example: XQty 2 and YQty 1 with valid item GUIDs pass, while YQty 0
        /// fails with "Y-Qty cannot be zero or negative". It reads XItem.id and YItem.id directly,
        /// so both references must be non-null.
        /// </summary>
        public FenviBex.ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (!AbValidateData.IsValidGUID(this.XItem.id))
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.Error, "X-Item cannot be left blank");
            }
            if (this.XQty <= 0)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.Error, "X-Qty cannot be zero or negative");
            }
            if (!AbValidateData.IsValidGUID(this.YItem.id))
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.Error, "Y-Item cannot be left blank");
            }
            if (this.YQty <= 0)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.Error, "Y-Qty cannot be zero or negative");
            }
            return new FenviBex.ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
