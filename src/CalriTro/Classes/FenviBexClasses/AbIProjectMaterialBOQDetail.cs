/*
 * Serializable BOQ line holding an item, a stage, a quantity and cost and quote figures. The
 * constructor and SetDefaultValuesAndCleanData keep item and stage non-null, so IsValid can read
 * item.id. IsValid requires item.id to convert to a non-empty Guid and qty to be non-zero.
 */
using System.Runtime.Serialization;
namespace FenviBex
{
    [DataContract]
    public class AbIProjectMaterialBOQDetail : IABAPIClasses
    {

        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue item;

        [DataMember]
        public double qty;

        [DataMember]
        public string item_type;

        [DataMember]
        public AbIIDValue stage;

        [DataMember]
        public  double cost_price;

        [DataMember]
        public double cost_amount;
        
        [DataMember]
        public double quote_price;

        [DataMember]
        public double quote_amount;

        [DataMember(IsRequired = false)]
        public double gain_loss;

        public AbIProjectMaterialBOQDetail()
        {
            this.item = new AbIIDValue();
            this.stage = new AbIIDValue();
        }

        /// <summary>
        /// Only vtype is set. The line carries no voucher id, number or date, so the other approval
        /// fields keep their defaults.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo item = new AbIVoucherApprovalInfo();
            item.vtype = master_type;
            return (item);
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.item == null)
            {
                this.item = new AbIIDValue();
            }
            if (this.stage == null)
            {
                this.stage = new AbIIDValue();
            }
        }

        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            // item must be non-null here; a deserialized line that has not passed through
            // SetDefaultValuesAndCleanData can have a null item.
            if (ABConvert.ToGuid(this.item.id) == System.Guid.Empty)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Item can not be left blank"));
            }
            // This is an exact comparison with zero: 0 is rejected, while a negative qty such as
            // -2 passes.
            if (this.qty == 0)
            {
                return (new ABServiceRetObject(APIReturnCode.InvalidData, "Qty can not be zero"));
            }
            return (new ABServiceRetObject(APIReturnCode.Ok, ""));
        }
    }
}
