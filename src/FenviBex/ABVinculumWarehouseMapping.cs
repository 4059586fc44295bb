/*
 * Data contract mapping a vinculum_warehouse string to an AbIIDValue warehouse.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;
    
    [DataContract]
    public class ABVinculumWarehouseMapping
    {
        [DataMember]
        public string vinculum_warehouse;
        [DataMember]
        public AbIIDValue ab_warehouse;

        public ABVinculumWarehouseMapping()
        {
            // Non-null only for objects built in code.
            this.ab_warehouse = new AbIIDValue();
        }
    }
}
