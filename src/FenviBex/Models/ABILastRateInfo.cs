/*
 * Groups rate figures for an item, party and sub item: a last rate, a purchase rate and a
 * party-item last rate, each with an effective counterpart, plus the item mode.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;

    public class ABILastRateInfo
    {
        [DataMember]
        public string item_id;

        [DataMember]
        public string party_id;

        [DataMember]
        public string sub_item_id;

        [DataMember]
        public AbItemMode item_mode;

        [DataMember]
        public double last_rate;

        [DataMember]
        public double last_effective_rate;

        [DataMember]
        public double purchase_rate;

        [DataMember]
        public double purchase_effective_rate;

        [DataMember]
        public double party_item_last_rate;

        [DataMember]
        public double party_item_last_effective_rate;

        /// <summary>
        /// Nothing is set here, so every rate starts at 0 and every id at null.
        /// </summary>
        public ABILastRateInfo()
        {

        }
    }
}
