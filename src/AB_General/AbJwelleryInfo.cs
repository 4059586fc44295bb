/*
 * Carries one jewellery item's tag values as a data contract: weights, rate, charges, cost, mrp,
 * diamond totals with a per-stone list, hallmark and up to three images given as a URL or base64
 * text. The interface methods do no work on this data. Cleaning leaves it unchanged, and
 * validation accepts every instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbJwelleryInfo : IABAPIClasses
    {
        [DataMember]
        public string item_id;
        [DataMember]
        public string tag_no;
        [DataMember]
        public double gross_weight;
        [DataMember]
        public double rate;
        [DataMember]
        public double making_charges;
        [DataMember]
        public double other_charges;
        [DataMember]
        public double cost;
        [DataMember]
        public double mrp;
        [DataMember]        
        public int diamond_total_nos;
        [DataMember]        
        public double diamond_total_carat;
        [DataMember]        
        public double diamond_total_weight;
        [DataMember]
        public double diamond_total_purchase_amount;
        [DataMember]
        public double diamond_total_sales_amount;
        /// <summary>
        /// Nothing here keeps the diamond_total_* fields in step with this list, and the list stays
        /// null when incoming data omits it.
        /// </summary>
        [DataMember]
        public List<AbJwelleryDiamondDetail> diamond_detail;

        [DataMember]
        public double other_weight;

        [DataMember(IsRequired=false)]
        public string hallmark;
                
        [DataMember]
        public double metal_weight;

        [DataMember]
        public string image1_url;
        [DataMember]
        public string image1_base64;
        [DataMember]
        public string image2_url;
        [DataMember]
        public string image2_base64;
        [DataMember]
        public string image3_url;
        [DataMember]
        public string image3_base64;
        

        /// <summary>
        /// The returned approval record has only vtype set to the given master type; no field of
        /// this item is copied into it.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo obj = new AbIVoucherApprovalInfo
            {
                vtype = master_type,
            };
            return obj;
        }

        public void SetDefaultValuesAndCleanData()
        {

            return;
        }

        /// <summary>
        /// Returns Ok with an empty message whatever master_type and ui_mode are, so no field is
        /// checked.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
