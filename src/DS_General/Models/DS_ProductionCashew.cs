/*
 * Defines a serializable record of two opening quantities, marked for DataContract serialization.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    // ----------------------------------------------------
    // Date  : 19 Jun 2018
    // For   : Production Flow
    // ----------------------------------------------------
    [DataContract]
    public class AbICashewProductionInfo
    {
        /// <summary>
        /// Neither member is marked IsRequired, so an absent value deserializes as 0.
        /// </summary>
        [DataMember]
        public double opening_uncut;
        [DataMember]
        public double opening_unscoop;
        
    }
}
