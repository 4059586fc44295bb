/*
 * Two tender posting modes, Single (0) and LineWise (1).
 */
using System;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTenderPostingType
    {
        Single,
        LineWise
    }
}
