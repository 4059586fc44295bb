/*
 * Actions offered on a report's context menu, numbered 0 to 4 with SaveNew first.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbReportsContextMenuEnum
    {
        SaveNew,
        Update,
        Delete,
        SetAsDefault,
        Views
    }
}
