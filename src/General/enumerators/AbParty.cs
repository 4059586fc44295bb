/*
 * Declares the party GST category enum and the choice of party level for parent document
 * filtering; both are numbered from 0.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPartyGSTCategory
    {
        /// <summary>
        /// Registered is 0, so a party with no category set reads as Registered.
        /// </summary>
        Registered = 0,
        Unregistered = 1,
        Composition = 2,
        UIN_SEZ = 3,
        ExportHouse = 4,
        OverseasParty = 5,
        ExclusiveEconomicZone = 6
    }

    #region Sales   

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbParentDocumentPartyFilterBasedOn
    {
        SubPartyLevel = 0,
        PartyLevel = 1,
    }

    #endregion
}
