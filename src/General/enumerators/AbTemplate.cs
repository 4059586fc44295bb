/*
 * Declares the template enums for how a parent document is pulled, the level of parent detail, how
 * project material cost is tracked and how project stages are scoped.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPullDocumentOption
    {
        /// <summary>
        /// LineItemQtyBased (0) is the default; the other pull options take 1 to 3.
        /// </summary>
        LineItemQtyBased = 0,
        FullDocument = 1,
        LineItemQtyBasedWithTopHeader=2,
        FullDocumentForScan=3
    }
       
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbParentDetailLevel
    {
        ParentLineItem = 0,
        ParentLineItemBOM = 1,
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbProjectMaterialCostTracking
    {
        /// <summary>
        /// Numbering starts at 1, so default(AbProjectMaterialCostTracking) is 0 and matches no
        /// member.
        /// </summary>
        WorkOrder = 1,
        Site = 2,
        Acticity = 3
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbProjectStageOption
    {
        SpecificToProject = 0,
        Common = 1
    }
}
