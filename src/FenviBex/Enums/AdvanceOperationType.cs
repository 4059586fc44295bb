/*
 * Advanced operation kinds, explicitly numbered 0 to 4 from DashboardKeyFigure to Synchronization.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AdvanceOperationType
    {
        DashboardKeyFigure = 0,
        DashboardWidget = 1,
        Import = 2,
        SpecificReport = 3,
        Synchronization = 4
    }
}
