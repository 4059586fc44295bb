/*
 * Carries one bundle line as public serializable fields: an item id, its quantity and its cost
 * percentage, with cleanup and validation hooks.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;

    public class ABBundle
    {
        [DataMember]
        public string item_id;
        [DataMember]
        public double qty;
        [DataMember]
        public double cost_percentage;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
    }
}
