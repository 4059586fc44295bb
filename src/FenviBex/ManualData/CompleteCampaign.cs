/*
 * Declares the data shapes for target allocation: a request that pairs an ABTargetAllocationInput
 * filter, which has no members, with a list of rows. Each row gives a target and an incentive for
 * a pair of ids at a period index and a slab index.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenviBex
{
    [DataContract]
    public class AbITargetAllocation
    {
        [DataMember]
        public ABTargetAllocationInput filter;

        [DataMember]
        public List<AbITargetAllocationRow> detail;

        public AbITargetAllocation()
        {
            filter = new ABTargetAllocationInput();
            detail = new List<AbITargetAllocationRow>();
        }
    }

    [DataContract]
    public class AbITargetAllocationRow
    {
        [DataMember]
        public string target_for_id;

        [DataMember]
        public string target_on_id;

        [DataMember]
        public int period_index;

        [DataMember]
        public double target;

        [DataMember]
        public double incentive;

        [DataMember]
        public int slab_index;
    }

    [DataContract]
    public class ABTargetAllocationInput
    {
    }
}
